// Stand-in for what an alert dialog builder gathers (title, message, icon, view, items, buttons) and the
// view tree it becomes: a title, a message, the custom view, the items and the buttons as views the host
// can click (ids Android.Resource.Id.Button1/2/3 for positive, negative and neutral). A button click calls
// its handler with DialogButtonType as "which" and dismisses the dialog.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    internal sealed class AlertParams
    {
        public AlertParams(Context context)
        {
            Context = context;
        }

        public Context Context { get; }
        public string Title { get; set; }
        public string Message { get; set; }
        public View View { get; set; }
        public int ViewLayoutId { get; set; }
        public bool Cancelable { get; set; } = true;
        public string[] Items { get; set; }
        public int CheckedItem { get; set; } = -1;
        public bool SingleChoice { get; set; }
        public EventHandler<DialogClickEventArgs> OnItemClick { get; set; }
        public IDialogInterfaceOnDismissListener OnDismiss { get; set; }
        public IDialogInterfaceOnCancelListener OnCancel { get; set; }
        public readonly Dictionary<int, (string Text, EventHandler<DialogClickEventArgs> Handler)> Buttons = new Dictionary<int, (string, EventHandler<DialogClickEventArgs>)>();

        public void SetButton(DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler) => Buttons[(int) which] = (text, handler);

        public static EventHandler<DialogClickEventArgs> Wrap(IDialogInterfaceOnClickListener listener)
        {
            return listener == null ? null : (EventHandler<DialogClickEventArgs>) ((s, e) => listener.OnClick((IDialogInterface) s, e.Which));
        }

        public string Text(int resId) => Context.GetString(resId);

        // Fills the dialog's window with the alert's views.
        public void Apply(Dialog dialog)
        {
            dialog.SetCancelable(Cancelable);
            if (Title != null)
                dialog.SetTitle(Title);
            if (OnDismiss != null)
                dialog.SetOnDismissListener(OnDismiss);
            if (OnCancel != null)
                dialog.SetOnCancelListener(OnCancel);
            var root = new LinearLayout(Context) { Orientation = Orientation.Vertical };
            if (Title != null)
                root.AddView(new TextView(Context) { Id = Android.Resource.Id.Title, Text = Title });
            if (Message != null)
                root.AddView(new TextView(Context) { Id = Android.Resource.Id.Message, Text = Message });
            var custom = View ?? (ViewLayoutId != 0 ? LayoutInflater.From(Context).Inflate(ViewLayoutId, null) : null);
            if (custom != null && custom.Parent is ViewGroup parent)
                parent.RemoveView(custom);
            if (custom != null)
                root.AddView(custom);
            if (Items != null) {
                var list = new LinearLayout(Context) { Id = Android.Resource.Id.List, Orientation = Orientation.Vertical };
                for (int i = 0; i < Items.Length; i++) {
                    int which = i;
                    TextView row = SingleChoice ? new RadioButton(Context) { Checked = i == CheckedItem } : new TextView(Context);
                    row.Text = Items[i];
                    row.Click += (s, e) => {
                        if (SingleChoice)
                            for (int j = 0; j < list.ChildCount; j++)
                                ((RadioButton) list.GetChildAt(j)).Checked = j == which;
                        OnItemClick?.Invoke(dialog, new DialogClickEventArgs(which));
                        if (!SingleChoice)
                            dialog.Dismiss();
                    };
                    list.AddView(row);
                }
                root.AddView(list);
            }
            if (Buttons.Count > 0) {
                var bar = new LinearLayout(Context) { Orientation = Orientation.Horizontal };
                foreach (var which in new[] { DialogButtonType.Positive, DialogButtonType.Negative, DialogButtonType.Neutral }) {
                    if (!Buttons.TryGetValue((int) which, out var b))
                        continue;
                    var button = new Button(Context) { Id = ButtonId(which), Text = b.Text };
                    button.Click += (s, e) => {
                        b.Handler?.Invoke(dialog, new DialogClickEventArgs((int) which));
                        dialog.Dismiss();
                    };
                    bar.AddView(button);
                }
                root.AddView(bar);
            }
            dialog.SetContentView(root);
        }

        public static int ButtonId(DialogButtonType which) => which == DialogButtonType.Positive ? Android.Resource.Id.Button1
            : which == DialogButtonType.Negative ? Android.Resource.Id.Button2 : Android.Resource.Id.Button3;

        public string Describe() => string.Join(" ", new[] { Title, Message }.Where(s => !string.IsNullOrEmpty(s)))
            + string.Concat(Buttons.OrderBy(b => -b.Key).Select(b => " [" + b.Value.Text + "]"));
    }
}
