// Stand-in for android.support.design.widget.BottomNavigationView: the items of a menu (app:menu) as a row
// of clickable views; a click (or setting SelectedItemId) asks the listener and selects the item.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    [Register("android/support/design/widget/BottomNavigationView", DoNotGenerateAcw = true)]
    public class BottomNavigationView : FrameLayout
    {
        readonly MenuBuilder menu;
        readonly LinearLayout bar;
        IOnNavigationItemSelectedListener listener;
        int selectedId;

        public BottomNavigationView(Context context)
            : this(context, null)
        {
        }

        public BottomNavigationView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            menu = new MenuBuilder(context);
            bar = new LinearLayout(context) { Orientation = Android.Widget.Orientation.Horizontal };
            AddView(bar);
            var menuRes = (attrs as XmlAttributeSet)?.GetResourceId("menu", 0) ?? 0;
            if (menuRes != 0)
                InflateMenu(menuRes);
        }

        protected BottomNavigationView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public int LabelVisibilityMode { get; set; }

        public bool ItemHorizontalTranslationEnabled { get; set; }

        public void InflateMenu(int resId)
        {
            new MenuInflater(Context).Inflate(resId, menu);
            Refresh();
            if (menu.Size() > 0)
                selectedId = menu.GetItem(0).ItemId;
        }

        void Refresh()
        {
            bar.RemoveAllViews();
            for (int i = 0; i < menu.Size(); i++) {
                var item = menu.GetItem(i);
                if (!item.IsVisible)
                    continue;
                var view = new TextView(Context) { Id = item.ItemId, Text = item.TitleFormatted?.ToString(), Enabled = item.IsEnabled };
                view.Click += (s, e) => Select(item);
                bar.AddView(view);
            }
        }

        public int SelectedItemId {
            get => selectedId;
            set {
                var item = menu.FindItem(value);
                if (item != null)
                    Select(item);
            }
        }

        void Select(IMenuItem item)
        {
            if (listener != null && !listener.OnNavigationItemSelected(item))
                return;
            selectedId = item.ItemId;
            for (int i = 0; i < menu.Size(); i++)
                menu.GetItem(i).SetChecked(menu.GetItem(i) == item);
        }

        public void SetOnNavigationItemSelectedListener(IOnNavigationItemSelectedListener l) => listener = l;

        [Register("android/support/design/widget/BottomNavigationView$OnNavigationItemSelectedListener", "", "Android.Support.Design.Widget.BottomNavigationView/IOnNavigationItemSelectedListenerInvoker")]
        public interface IOnNavigationItemSelectedListener : IJavaObject
        {
            bool OnNavigationItemSelected(IMenuItem item);
        }
    }
}
