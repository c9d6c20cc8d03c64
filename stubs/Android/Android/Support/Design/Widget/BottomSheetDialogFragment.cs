// Stand-in for android.support.design.widget.BottomSheetDialogFragment: a dialog fragment whose dialog
// is a BottomSheetDialog.
using System;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Support.Design.Widget
{
    [Register("android/support/design/widget/BottomSheetDialogFragment", DoNotGenerateAcw = true)]
    public class BottomSheetDialogFragment : Android.Support.V7.App.AppCompatDialogFragment
    {
        public BottomSheetDialogFragment()
        {
        }

        protected BottomSheetDialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState) => new BottomSheetDialog(Context, Theme);
    }
}
