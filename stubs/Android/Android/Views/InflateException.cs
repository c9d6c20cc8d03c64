// Stand-in for android.view.InflateException: a layout that could not be built.
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/InflateException", DoNotGenerateAcw = true)]
    public class InflateException : Java.Lang.RuntimeException
    {
        public InflateException(string message)
            : base(message)
        {
        }
    }
}
