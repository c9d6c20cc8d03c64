// Stand-in for android.content.DialogInterface (Android.Content.IDialogInterface): the interface as a type only.
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/DialogInterface", "", "Android.Content.IDialogInterfaceInvoker")]
    public interface IDialogInterface : IJavaObject
    {
    }
}
