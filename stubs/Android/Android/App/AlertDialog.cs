// Stand-in for android.app.AlertDialog and its Builder: a dialog of title, message, view, items and
// buttons (see AlertParams); pressing a button (PerformClick on it, or GetButton) runs its handler.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    [Register("android/app/AlertDialog", DoNotGenerateAcw = true)]
    public class AlertDialog : Dialog
    {
        internal AlertParams P;

        protected AlertDialog(Context context)
            : this(context, 0)
        {
        }

        protected AlertDialog(Context context, int themeResId)
            : base(context, themeResId)
        {
            P = new AlertParams(context);
        }

        protected AlertDialog(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected override void OnCreate(Android.OS.Bundle savedInstanceState) => P.Apply(this);

        internal override string Describe() => P.Describe();

        public Button GetButton(int whichButton)
        {
            Create();
            return FindViewById<Button>(AlertParams.ButtonId((DialogButtonType) whichButton));
        }

        public override void SetTitle(string title)
        {
            base.SetTitle(title);
            P.Title = title;
        }

        public void SetMessage(string message) => P.Message = message;

        public void SetView(View view) => P.View = view;

        public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler) => P.SetButton((DialogButtonType) whichButton, text, handler);

        [Register("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            readonly AlertParams p;

            public Builder(Context context)
                : this(context, 0)
            {
            }

            public Builder(Context context, int themeResId)
            {
                p = new AlertParams(context);
            }

            public Context Context => p.Context;

            public Builder SetTitle(string title) { p.Title = title; return this; }
            public Builder SetTitle(int titleId) => SetTitle(p.Text(titleId));
            public Builder SetTitle(Java.Lang.ICharSequence title) => SetTitle(title?.ToString());
            public Builder SetMessage(string message) { p.Message = message; return this; }
            public Builder SetMessage(int messageId) => SetMessage(p.Text(messageId));
            public Builder SetMessage(Java.Lang.ICharSequence message) => SetMessage(message?.ToString());
            public Builder SetIcon(int iconId) { p.Icon = Drawable.FromResource(p.Context, iconId); return this; }
            public Builder SetIcon(Drawable icon) { p.Icon = icon; return this; }
            public Builder SetView(View view) { p.View = view; return this; }
            public Builder SetView(int layoutResId) { p.ViewLayoutId = layoutResId; return this; }
            public Builder SetCancelable(bool cancelable) { p.Cancelable = cancelable; return this; }
            public Builder SetOnDismissListener(IDialogInterfaceOnDismissListener listener) { p.OnDismiss = listener; return this; }
            public Builder SetOnCancelListener(IDialogInterfaceOnCancelListener listener) { p.OnCancel = listener; return this; }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { p.SetButton(DialogButtonType.Positive, text, handler); return this; }
            public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetPositiveButton(p.Text(textId), handler);
            public Builder SetPositiveButton(string text, IDialogInterfaceOnClickListener listener) => SetPositiveButton(text, AlertParams.Wrap(listener));
            public Builder SetPositiveButton(int textId, IDialogInterfaceOnClickListener listener) => SetPositiveButton(p.Text(textId), AlertParams.Wrap(listener));
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { p.SetButton(DialogButtonType.Negative, text, handler); return this; }
            public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetNegativeButton(p.Text(textId), handler);
            public Builder SetNegativeButton(string text, IDialogInterfaceOnClickListener listener) => SetNegativeButton(text, AlertParams.Wrap(listener));
            public Builder SetNegativeButton(int textId, IDialogInterfaceOnClickListener listener) => SetNegativeButton(p.Text(textId), AlertParams.Wrap(listener));
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { p.SetButton(DialogButtonType.Neutral, text, handler); return this; }
            public Builder SetNeutralButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetNeutralButton(p.Text(textId), handler);

            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
            {
                p.Items = items;
                p.OnItemClick = handler;
                return this;
            }

            public Builder SetItems(int itemsId, EventHandler<DialogClickEventArgs> handler) => SetItems(p.Context.Resources.GetStringArray(itemsId), handler);

            public Builder SetSingleChoiceItems(string[] items, int checkedItem, EventHandler<DialogClickEventArgs> handler)
            {
                SetItems(items, handler);
                p.SingleChoice = true;
                p.CheckedItem = checkedItem;
                return this;
            }

            public Builder SetSingleChoiceItems(int itemsId, int checkedItem, EventHandler<DialogClickEventArgs> handler)
            {
                return SetSingleChoiceItems(p.Context.Resources.GetStringArray(itemsId), checkedItem, handler);
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(p.Context);
                dialog.P = p;
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }
}
