// Stand-in for android.support.v4.widget.SwipeRefreshLayout: pull to refresh, which no host does; it
// keeps the refreshing flag.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.Widget
{
    [Register("android/support/v4/widget/SwipeRefreshLayout", DoNotGenerateAcw = true)]
    public class SwipeRefreshLayout : ViewGroup
    {
        public SwipeRefreshLayout(Context context)
            : base(context)
        {
        }

        public SwipeRefreshLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected SwipeRefreshLayout(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public bool Refreshing { get; set; }

        public void SetOnRefreshListener(IOnRefreshListener l)
        {
        }

        [Register("android/support/v4/widget/SwipeRefreshLayout$OnRefreshListener", "", "Android.Support.V4.Widget.SwipeRefreshLayout/IOnRefreshListenerInvoker")]
        public interface IOnRefreshListener : IJavaObject
        {
            void OnRefresh();
        }
    }
}
