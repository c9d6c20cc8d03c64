// Stand-in for android.content.DialogInterface (Android.Content.IDialogInterface): a dialog that can be
// cancelled or dismissed.
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/DialogInterface", "", "Android.Content.IDialogInterfaceInvoker")]
    public interface IDialogInterface : IJavaObject
    {
        void Cancel();

        void Dismiss();
    }
}
