// Stand-in for android.app.Dialog: a window above the activity. Show puts its view tree in the host's
// windows (AppHost.Windows) and prints its title; Dismiss and Cancel take it away and tell the listeners.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [Register("android/app/Dialog", DoNotGenerateAcw = true)]
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        Context context;
        Window window;
        bool created;
        IDialogInterfaceOnDismissListener onDismiss;
        IDialogInterfaceOnCancelListener onCancel;
        IDialogInterfaceOnShowListener onShow;

        public Dialog(Context context)
            : this(context, 0)
        {
        }

        public Dialog(Context context, int themeResId)
        {
            this.context = context;
            OwnerActivity = FindActivity(context);
        }

        protected Dialog(Context context, bool cancelable, IDialogInterfaceOnCancelListener cancelListener)
            : this(context, 0)
        {
            Cancelable = cancelable;
            onCancel = cancelListener;
        }

        protected Dialog(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        internal static Activity FindActivity(Context context)
        {
            for (var c = context; c != null; c = (c as ContextWrapper)?.BaseContext)
                if (c is Activity a)
                    return a;
            return null;
        }

        public Context Context => context;

        public Activity OwnerActivity { get; set; }

        public Window Window => window ??= new Window(context, this);

        internal DialogWindow Decor => (DialogWindow) Window.DecorView;

        public bool IsShowing { get; private set; }

        internal bool Cancelable { get; private set; } = true;

        internal string TitleText { get; private set; }

        public void SetCancelable(bool flag) => Cancelable = flag;

        public virtual void SetTitle(string title) => TitleText = title;

        public void SetTitle(int titleId) => SetTitle(context.GetString(titleId));

        public virtual void SetTitle(Java.Lang.ICharSequence title) => SetTitle(title?.ToString());

        public virtual void SetContentView(int layoutResID) => Window.SetContentView(layoutResID);

        public virtual void SetContentView(View view) => Window.SetContentView(view);

        public void SetContentView(View view, ViewGroup.LayoutParams @params) => Window.SetContentView(view, @params);

        public View FindViewById(int id) => Window.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T) FindViewById(id);

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnStop()
        {
        }

        public virtual void OnBackPressed()
        {
            if (Cancelable)
                Cancel();
        }

        public void Create()
        {
            if (created)
                return;
            created = true;
            OnCreate(null);
        }

        public virtual void Show()
        {
            if (IsShowing)
                return;
            Create();
            OnStart();
            IsShowing = true;
            AppHost.ShowWindow(Decor);
            AppHost.Print("[dialog] " + Describe());
            onShow?.OnShow(this);
        }

        internal virtual string Describe() => TitleText ?? GetType().Name;

        public virtual void Dismiss()
        {
            if (!IsShowing)
                return;
            IsShowing = false;
            AppHost.HideWindow(Decor);
            OnStop();
            onDismiss?.OnDismiss(this);
        }

        public virtual void Cancel()
        {
            onCancel?.OnCancel(this);
            Dismiss();
        }

        public void SetOnDismissListener(IDialogInterfaceOnDismissListener listener) => onDismiss = listener;

        public void SetOnCancelListener(IDialogInterfaceOnCancelListener listener) => onCancel = listener;
    }
}
