// Stand-in for android.util.AndroidException.
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/AndroidException", DoNotGenerateAcw = true)]
    public class AndroidException : Java.Lang.Exception
    {
        public AndroidException()
        {
        }

        public AndroidException(string name)
            : base(name)
        {
        }
    }
}
