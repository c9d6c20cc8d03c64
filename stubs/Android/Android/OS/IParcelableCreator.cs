// Stand-in for android.os.Parcelable$Creator (Android.OS.IParcelableCreator): makes a parcelable back from a Parcel.
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
    public interface IParcelableCreator : IJavaObject
    {
        Java.Lang.Object CreateFromParcel(Parcel source);

        Java.Lang.Object[] NewArray(int size);
    }
}
