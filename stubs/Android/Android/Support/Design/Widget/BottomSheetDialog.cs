// Stand-in for android.support.design.widget.BottomSheetDialog: a dialog whose content is a bottom sheet;
// hiding the sheet (its BottomSheetBehavior) cancels the dialog.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    [Register("android/support/design/widget/BottomSheetDialog", DoNotGenerateAcw = true)]
    public class BottomSheetDialog : Android.Support.V7.App.AppCompatDialog
    {
        public BottomSheetDialog(Context context)
            : base(context)
        {
        }

        public BottomSheetDialog(Context context, int theme)
            : base(context, theme)
        {
        }

        protected BottomSheetDialog(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override void SetContentView(View view)
        {
            var sheet = new FrameLayout(Context);
            sheet.AddView(view);
            base.SetContentView(sheet);
            BottomSheetBehavior.From(sheet).StateChanged += state => {
                if (state == BottomSheetBehavior.StateHidden)
                    Cancel();
            };
        }

        public override void SetContentView(int layoutResID) => SetContentView(LayoutInflater.From(Context).Inflate(layoutResID, null));
    }
}
