// Stand-in for the platform's menu: items kept in order (see MenuInflater for menu resources).
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.Views
{
    internal sealed class MenuBuilder : Java.Lang.Object, IMenu
    {
        readonly Context context;
        readonly List<MenuItemImpl> items = new List<MenuItemImpl>();

        public MenuBuilder(Context context)
        {
            this.context = context;
        }

        public IMenuItem Add(string title) => Add(0, 0, 0, title);

        public IMenuItem Add(int titleRes) => Add(0, 0, 0, context.GetString(titleRes));

        public IMenuItem Add(int groupId, int itemId, int order, int titleRes) => Add(groupId, itemId, order, context.GetString(titleRes));

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new MenuItemImpl(context, itemId, title) { GroupId = groupId, Order = order };
            items.Add(item);
            return item;
        }

        public IMenuItem FindItem(int id) => items.FirstOrDefault(i => i.ItemId == id);

        public IMenuItem GetItem(int index) => items[index];

        public int Size() => items.Count;

        public bool HasVisibleItems => items.Any(i => i.IsVisible);

        public void Clear() => items.Clear();

        public void RemoveItem(int id) => items.RemoveAll(i => i.ItemId == id);

        public void SetGroupVisible(int group, bool visible)
        {
            foreach (var i in items.Where(i => i.GroupId == group))
                i.SetVisible(visible);
        }

        public void SetGroupEnabled(int group, bool enabled)
        {
            foreach (var i in items.Where(i => i.GroupId == group))
                i.SetEnabled(enabled);
        }

        public override string ToString() => string.Join(" ", items.Where(i => i.IsVisible).Select(i => "[" + i + "]"));
    }
}
