// Stand-in for a dialog's window root: the view tree the host shows above the activity; Back goes to the dialog.
using Android.Content;
using Android.Widget;

namespace Android.App
{
    internal sealed class DialogWindow : FrameLayout
    {
        public DialogWindow(Context context, Dialog dialog)
            : base(context)
        {
            Dialog = dialog;
            IsWindowRoot = true;
        }

        public Dialog Dialog { get; }

        public Activity Owner => Dialog?.OwnerActivity;

        public void Back() => Dialog?.OnBackPressed();
    }
}
