// Stand-in for android.support.design.widget.TabLayout: a row of tabs, each a clickable view. Set up with
// a ViewPager, it has a tab per page (the adapter's titles); a tab click shows its page, and the page
// shown selects its tab.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    [Register("android/support/design/widget/TabLayout", DoNotGenerateAcw = true)]
    public class TabLayout : FrameLayout
    {
        readonly List<Tab> tabs = new List<Tab>();
        readonly LinearLayout strip;
        Tab selected;
        ViewPager pager;
        PageListener pageListener;

        public TabLayout(Context context)
            : this(context, null)
        {
        }

        public TabLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            strip = new LinearLayout(context) { Orientation = Android.Widget.Orientation.Horizontal };
            AddView(strip);
        }

        protected TabLayout(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public ColorStateList TabTextColors { get; private set; }

        public Tab GetTabAt(int index) => index >= 0 && index < tabs.Count ? tabs[index] : null;

        public Tab NewTab() => new Tab(this);

        public void AddTab(Tab tab) => AddTab(tab, tabs.Count == 0);

        public void AddTab(Tab tab, bool setSelected)
        {
            tabs.Add(tab);
            strip.AddView(tab.View);
            if (setSelected)
                SelectTab(tab);
        }

        public void RemoveAllTabs()
        {
            tabs.Clear();
            strip.RemoveAllViews();
            selected = null;
        }

        public void SetTabTextColors(int normalColor, int selectedColor) => TabTextColors = ColorStateList.ValueOf(new Color(normalColor));

        public void SetTabTextColors(ColorStateList textColor) => TabTextColors = textColor;

        internal void SelectTab(Tab tab)
        {
            if (tab == selected)
                return;
            selected = tab;
            foreach (var t in tabs)
                t.View.Selected = t == tab;
            if (pager != null && tab.Position != pager.CurrentItem)
                pager.SetCurrentItem(tab.Position, true);
        }

        public void SetupWithViewPager(ViewPager viewPager) => SetupWithViewPager(viewPager, true);

        public void SetupWithViewPager(ViewPager viewPager, bool autoRefresh)
        {
            if (pager != null && pageListener != null)
                pager.RemoveOnPageChangeListener(pageListener);
            pager = viewPager;
            RemoveAllTabs();
            if (viewPager?.Adapter == null)
                return;
            var adapter = viewPager.Adapter;
            for (int i = 0; i < adapter.Count; i++)
                AddTab(NewTab().SetText(adapter.GetPageTitleFormatted(i)?.ToString()), i == viewPager.CurrentItem);
            viewPager.AddOnPageChangeListener(pageListener = new PageListener(this));
        }

        sealed class PageListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
        {
            readonly TabLayout tabs;

            public PageListener(TabLayout tabs)
            {
                this.tabs = tabs;
            }

            public void OnPageScrollStateChanged(int state)
            {
            }

            public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
            {
            }

            public void OnPageSelected(int position)
            {
                var tab = tabs.GetTabAt(position);
                if (tab != null && tab != tabs.selected)
                    tabs.SelectTab(tab);
            }
        }

        // A tab: its text, shown by a clickable view in the tab row.
        [Register("android/support/design/widget/TabLayout$Tab", DoNotGenerateAcw = true)]
        public sealed class Tab : Java.Lang.Object
        {
            readonly FrameLayout frame;
            readonly TextView label;

            internal Tab(TabLayout parent)
            {
                Parent = parent;
                frame = new FrameLayout(parent.Context);
                label = new TextView(parent.Context);
                frame.AddView(label);
                frame.Click += (s, e) => Select();
            }

            public TabLayout Parent { get; }

            internal Android.Views.View View => frame;

            public int Position => Parent.tabs.IndexOf(this);

            public Tab SetText(string text)
            {
                label.Text = text;
                return this;
            }

            public Tab SetText(int resId) => SetText(Parent.Context.GetString(resId));

            public void Select() => Parent.SelectTab(this);
        }
    }
}
