// Stand-in for what the platform's and the support library's AlertDialog.Builder share: the fluent
// settings (title, message, icon, view, buttons, items) gathered in AlertParams; Create makes the dialog.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;

namespace Android.App
{
    public abstract class AlertBuilder<TBuilder, TDialog> : Java.Lang.Object
        where TBuilder : AlertBuilder<TBuilder, TDialog>
        where TDialog : AlertDialog
    {
        readonly AlertParams p;

        internal AlertBuilder(Context context)
        {
            p = new AlertParams(context);
        }

        internal abstract TDialog NewDialog(Context context);

        TBuilder Self => (TBuilder) this;

        public TBuilder SetTitle(string title) { p.Title = title; return Self; }
        public TBuilder SetTitle(int titleId) => SetTitle(p.Text(titleId));
        public TBuilder SetTitle(Java.Lang.ICharSequence title) => SetTitle(title?.ToString());
        public TBuilder SetMessage(string message) { p.Message = message; return Self; }
        public TBuilder SetMessage(int messageId) => SetMessage(p.Text(messageId));
        public TBuilder SetMessage(Java.Lang.ICharSequence message) => SetMessage(message?.ToString());
        public TBuilder SetView(View view) { p.View = view; return Self; }
        public TBuilder SetView(int layoutResId) { p.ViewLayoutId = layoutResId; return Self; }
        public TBuilder SetCancelable(bool cancelable) { p.Cancelable = cancelable; return Self; }

        public TBuilder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { p.SetButton(DialogButtonType.Positive, text, handler); return Self; }
        public TBuilder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetPositiveButton(p.Text(textId), handler);
        public TBuilder SetPositiveButton(string text, IDialogInterfaceOnClickListener listener) => SetPositiveButton(text, AlertParams.Wrap(listener));
        public TBuilder SetPositiveButton(int textId, IDialogInterfaceOnClickListener listener) => SetPositiveButton(p.Text(textId), AlertParams.Wrap(listener));
        public TBuilder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { p.SetButton(DialogButtonType.Negative, text, handler); return Self; }
        public TBuilder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetNegativeButton(p.Text(textId), handler);
        public TBuilder SetNegativeButton(string text, IDialogInterfaceOnClickListener listener) => SetNegativeButton(text, AlertParams.Wrap(listener));
        public TBuilder SetNegativeButton(int textId, IDialogInterfaceOnClickListener listener) => SetNegativeButton(p.Text(textId), AlertParams.Wrap(listener));

        public TBuilder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
        {
            p.Items = items;
            p.OnItemClick = handler;
            return Self;
        }

        public TBuilder SetItems(int itemsId, EventHandler<DialogClickEventArgs> handler) => SetItems(p.Context.Resources.GetStringArray(itemsId), handler);

        public TBuilder SetSingleChoiceItems(string[] items, int checkedItem, EventHandler<DialogClickEventArgs> handler)
        {
            SetItems(items, handler);
            p.SingleChoice = true;
            p.CheckedItem = checkedItem;
            return Self;
        }

        public TBuilder SetSingleChoiceItems(int itemsId, int checkedItem, EventHandler<DialogClickEventArgs> handler)
        {
            return SetSingleChoiceItems(p.Context.Resources.GetStringArray(itemsId), checkedItem, handler);
        }

        public TDialog Create()
        {
            var dialog = NewDialog(p.Context);
            dialog.P = p;
            return dialog;
        }

        public TDialog Show()
        {
            var dialog = Create();
            dialog.Show();
            return dialog;
        }
    }
}
