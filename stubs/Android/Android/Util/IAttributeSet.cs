// Stand-in for android.util.AttributeSet (Android.Util.IAttributeSet): the interface as a type only.
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
    public interface IAttributeSet : IJavaObject
    {
    }
}
