// Stand-in for android.content.DialogInterface$OnCancelListener (Android.Content.IDialogInterfaceOnCancelListener): the listener's one method.
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/DialogInterface$OnCancelListener", "", "Android.Content.IDialogInterfaceOnCancelListenerInvoker")]
    public interface IDialogInterfaceOnCancelListener : IJavaObject
    {
        void OnCancel(IDialogInterface dialog);
    }
}
