// Stand-in for android.support.design.widget.BottomSheetDialog (Android.Support.Design.Widget.BottomSheetDialog): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Android.Support.Design.Widget
{
    [Register("android/support/design/widget/BottomSheetDialog", DoNotGenerateAcw = true)]
    public class BottomSheetDialog : Java.Lang.Object
    {
        protected BottomSheetDialog(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
