// Stand-in for android.webkit.SslErrorHandler: the answer to a certificate error.
using Android.Runtime;

namespace Android.Webkit
{
    [Register("android/webkit/SslErrorHandler", DoNotGenerateAcw = true)]
    public class SslErrorHandler : Java.Lang.Object
    {
        public bool Proceeded { get; private set; }

        public virtual void Cancel() => Proceeded = false;
    }
}
