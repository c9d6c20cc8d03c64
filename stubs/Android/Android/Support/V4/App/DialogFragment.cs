// Stand-in for android.support.v4.app.DialogFragment: a fragment shown as a dialog. Show adds it (with no
// container); once created its dialog is made (OnCreateDialog, SetupDialog, the fragment's view as
// content) and shown when it starts; Dismiss removes it.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V4.App
{
    using View = Android.Views.View;

    [Register("android/support/v4/app/DialogFragment", DoNotGenerateAcw = true)]
    public class DialogFragment : Fragment, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener
    {
        public const int StyleNoTitle = 1;

        bool dismissed;

        public DialogFragment()
        {
        }

        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Dialog Dialog { get; private set; }

        public bool Cancelable { get; set; } = true;

        public bool ShowsDialog { get; set; } = true;

        public int Style { get; private set; }

        public int Theme { get; private set; }

        public void SetStyle(int style, int theme)
        {
            Style = style;
            Theme = theme;
        }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity, Theme);

        public virtual void SetupDialog(Dialog dialog, int style)
        {
        }

        public virtual void Show(FragmentManager manager, string tag)
        {
            dismissed = false;
            manager.BeginTransaction().Add(this, tag).Commit();
        }

        public virtual int Show(FragmentTransaction transaction, string tag)
        {
            dismissed = false;
            transaction.Add(this, tag);
            return transaction.Commit();
        }

        public virtual void Dismiss() => DismissInternal();

        void DismissInternal()
        {
            if (dismissed)
                return;
            dismissed = true;
            Dialog?.Dismiss();
            if (Manager != null)
                Manager.BeginTransaction().Remove(this).CommitAllowingStateLoss();
        }

        public virtual void OnCancel(IDialogInterface dialog)
        {
        }

        public virtual void OnDismiss(IDialogInterface dialog) => DismissInternal();

        internal void CreateDialog()
        {
            if (!ShowsDialog || Dialog != null)
                return;
            var dialog = OnCreateDialog(SavedState);
            Dialog = dialog;
            SetupDialog(dialog, Style);
            if (View != null && View.Parent == null)
                dialog.SetContentView(View);
            dialog.OwnerActivity = Activity;
            dialog.SetCancelable(Cancelable);
            dialog.SetOnCancelListener(this);
            dialog.SetOnDismissListener(this);
        }

        internal void ShowDialog()
        {
            if (Dialog != null && !dismissed)
                Dialog.Show();
        }

        internal void DestroyDialog()
        {
            var dialog = Dialog;
            Dialog = null;
            if (dialog != null && dialog.IsShowing) {
                dismissed = true;
                dialog.Dismiss();
            }
        }
    }
}
