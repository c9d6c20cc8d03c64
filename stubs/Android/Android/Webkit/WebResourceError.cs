// Stand-in for android.webkit.WebResourceError: an error code and description.
using Android.Runtime;

namespace Android.Webkit
{
    [Register("android/webkit/WebResourceError", DoNotGenerateAcw = true)]
    public class WebResourceError : Java.Lang.Object
    {
    }
}
