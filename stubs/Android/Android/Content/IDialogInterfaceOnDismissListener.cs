// Stand-in for android.content.DialogInterface$OnDismissListener (Android.Content.IDialogInterfaceOnDismissListener): the listener's one method.
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/DialogInterface$OnDismissListener", "", "Android.Content.IDialogInterfaceOnDismissListenerInvoker")]
    public interface IDialogInterfaceOnDismissListener : IJavaObject
    {
        void OnDismiss(IDialogInterface dialog);
    }
}
