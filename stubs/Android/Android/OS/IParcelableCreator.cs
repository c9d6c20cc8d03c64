// Stand-in for android.os.Parcelable.Creator (Android.OS.IParcelableCreator): the type only (named in signatures by part 004).
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
    public interface IParcelableCreator : IJavaObject
    {
    }
}
