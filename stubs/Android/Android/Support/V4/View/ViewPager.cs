// Stand-in for android.support.v4.view.ViewPager: pages side by side, one shown. All pages are made
// when the adapter is set (and again when its data changes); only the current one is visible.
// SetCurrentItem (the host's swipe) tells the page change listeners.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    [Register("android/support/v4/view/ViewPager", DoNotGenerateAcw = true)]
    public class ViewPager : ViewGroup
    {
        PagerAdapter adapter;
        readonly List<Java.Lang.Object> pages = new List<Java.Lang.Object>();
        readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener>();
        Observer observer;
        int current;

        public ViewPager(Context context)
            : base(context)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public PagerAdapter Adapter {
            get => adapter;
            set {
                if (adapter != null) {
                    Clear();
                    adapter.UnregisterDataSetObserver(observer);
                }
                adapter = value;
                current = 0;
                if (adapter != null) {
                    adapter.RegisterDataSetObserver(observer ??= new Observer(this));
                    Populate();
                }
            }
        }

        public int CurrentItem {
            get => current;
            set => SetCurrentItem(value, false);
        }

        public int OffscreenPageLimit { get; set; } = 1;

        public int PageMargin { get; set; }

        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (adapter == null || adapter.Count == 0)
                return;
            item = Math.Max(0, Math.Min(item, adapter.Count - 1));
            bool changed = item != current;
            current = item;
            ShowCurrent();
            if (changed)
                foreach (var l in listeners.ToArray())
                    l.OnPageSelected(item);
        }

        public void AddOnPageChangeListener(IOnPageChangeListener listener) => listeners.Add(listener);

        public void RemoveOnPageChangeListener(IOnPageChangeListener listener) => listeners.Remove(listener);

        public void ClearOnPageChangeListeners() => listeners.Clear();

        void Clear()
        {
            adapter.StartUpdate(this);
            for (int i = 0; i < pages.Count; i++)
                adapter.DestroyItem(this, i, pages[i]);
            adapter.FinishUpdate(this);
            pages.Clear();
            RemoveAllViews();
        }

        void Populate()
        {
            adapter.StartUpdate(this);
            for (int i = 0; i < adapter.Count; i++)
                pages.Add(adapter.InstantiateItem(this, i));
            adapter.FinishUpdate(this);
            if (current >= adapter.Count)
                current = Math.Max(0, adapter.Count - 1);
            ShowCurrent();
        }

        // A page's view added later (a fragment's view made after the pages) is shown only if it is current.
        public override void OnViewAdded(Android.Views.View child)
        {
            base.OnViewAdded(child);
            if (adapter == null)
                return;
            int page = pages.FindIndex(p => adapter.IsViewFromObject(child, p));
            if (page >= 0)
                child.Visibility = page == current ? ViewStates.Visible : ViewStates.Gone;
        }

        void ShowCurrent()
        {
            for (int c = 0; c < ChildCount; c++) {
                var child = GetChildAt(c);
                int page = pages.FindIndex(p => adapter.IsViewFromObject(child, p));
                child.Visibility = page == current ? ViewStates.Visible : ViewStates.Gone;
            }
            if (current < pages.Count)
                adapter.SetPrimaryItem(this, current, pages[current]);
        }

        sealed class Observer : DataSetObserver
        {
            readonly ViewPager pager;

            public Observer(ViewPager pager)
            {
                this.pager = pager;
            }

            public override void OnChanged()
            {
                pager.Clear();
                pager.Populate();
            }
        }

        [Register("android/support/v4/view/ViewPager$OnPageChangeListener", "", "Android.Support.V4.View.ViewPager/IOnPageChangeListenerInvoker")]
        public interface IOnPageChangeListener : IJavaObject
        {
            void OnPageScrollStateChanged(int state);

            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);

            void OnPageSelected(int position);
        }
    }
}
