// Stand-in for android.support.v4.widget.SwipeRefreshLayout: pull to refresh; the host pulls with
// PullToRefresh, which shows the spinner and tells the refresh listener.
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
        IOnRefreshListener listener;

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

        public void SetOnRefreshListener(IOnRefreshListener l) => listener = l;

        public event EventHandler Refresh {
            add => listener = new RefreshHandler(this, value);
            remove => listener = null;
        }

        public void PullToRefresh()
        {
            if (!Enabled || Refreshing)
                return;
            Refreshing = true;
            listener?.OnRefresh();
        }

        sealed class RefreshHandler : Java.Lang.Object, IOnRefreshListener
        {
            readonly SwipeRefreshLayout layout;
            readonly EventHandler handler;

            public RefreshHandler(SwipeRefreshLayout layout, EventHandler handler)
            {
                this.layout = layout;
                this.handler = handler;
            }

            public void OnRefresh() => handler?.Invoke(layout, EventArgs.Empty);
        }

        [Register("android/support/v4/widget/SwipeRefreshLayout$OnRefreshListener", "", "Android.Support.V4.Widget.SwipeRefreshLayout/IOnRefreshListenerInvoker")]
        public interface IOnRefreshListener : IJavaObject
        {
            void OnRefresh();
        }
    }
}
