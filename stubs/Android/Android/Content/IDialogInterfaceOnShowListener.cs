// Stand-in for android.content.DialogInterface$OnShowListener (Android.Content.IDialogInterfaceOnShowListener).
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/DialogInterface$OnShowListener", "", "Android.Content.IDialogInterfaceOnShowListenerInvoker")]
    public interface IDialogInterfaceOnShowListener : IJavaObject
    {
        void OnShow(IDialogInterface dialog);
    }
}
