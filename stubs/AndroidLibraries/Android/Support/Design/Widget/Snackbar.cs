// Stand-in for android.support.design.widget.Snackbar (Android.Support.Design.Widget.Snackbar) and its Callback: plain peers of the Java objects (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Android.Support.Design.Widget
{
    [Register("android/support/design/widget/Snackbar", DoNotGenerateAcw = true)]
    public sealed class Snackbar : Java.Lang.Object
    {
        internal Snackbar(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("android/support/design/widget/Snackbar$Callback", DoNotGenerateAcw = true)]
        public class Callback : Java.Lang.Object
        {
            protected Callback(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }
    }
}
