// Stand-in for android.text.method.LinkMovementMethod: makes a TextView's clickable spans clickable.
using Android.Runtime;

namespace Android.Text.Method
{
    [Register("android/text/method/LinkMovementMethod", DoNotGenerateAcw = true)]
    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        static LinkMovementMethod instance;

        public static IMovementMethod Instance => instance ??= new LinkMovementMethod();
    }
}
