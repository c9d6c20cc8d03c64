// Stand-in for the platform's menu item: id, title, icon and flags.
using Android.Content;
using Android.Graphics.Drawables;

namespace Android.Views
{
    internal sealed class MenuItemImpl : Java.Lang.Object, IMenuItem
    {
        readonly Context context;
        string title;

        public MenuItemImpl(Context context, int itemId, string title)
        {
            this.context = context;
            ItemId = itemId;
            this.title = title;
        }

        public int ItemId { get; }
        public int GroupId { get; set; }
        public int Order { get; set; }
        public Java.Lang.ICharSequence TitleFormatted => title == null ? null : new Java.Lang.String(title);
        public bool IsVisible { get; private set; } = true;
        public bool IsEnabled { get; private set; } = true;
        public bool IsChecked { get; private set; }
        public bool IsCheckable { get; private set; }
        public Drawable Icon { get; private set; }
        public View ActionView { get; private set; }

        public IMenuItem SetTitle(string value) { title = value; return this; }
        public IMenuItem SetTitle(int value) => SetTitle(context.GetString(value));
        public IMenuItem SetVisible(bool value) { IsVisible = value; return this; }
        public IMenuItem SetEnabled(bool value) { IsEnabled = value; return this; }
        public IMenuItem SetChecked(bool value) { IsChecked = value; return this; }
        public IMenuItem SetCheckable(bool value) { IsCheckable = value; return this; }
        public IMenuItem SetIcon(int iconRes) => SetIcon(context.Resources.GetDrawable(iconRes));
        public IMenuItem SetIcon(Drawable value) { Icon = value; return this; }
        public IMenuItem SetActionView(View view) { ActionView = view; return this; }

        public void SetShowAsAction(ShowAsAction actionEnum)
        {
        }

        public override string ToString() => (title ?? Android.Content.Res.ResourceTable.NameOf(ItemId) ?? ItemId.ToString()) + (IsChecked ? "*" : "");
    }
}
