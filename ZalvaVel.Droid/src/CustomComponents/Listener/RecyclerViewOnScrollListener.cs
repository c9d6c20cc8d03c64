/*
 * Scroll listener that raises LoadMoreEvent when the last adapter item is within the visible
 * range.
 */
using System;
using Android.Support.V7.Widget;

namespace ZalvaVel.Droid.CustomComponents.Listener
{
    public class RecyclerViewOnScrollListener : RecyclerView.OnScrollListener
    {
        private readonly LinearLayoutManager layoutManager;
        public event EventHandler LoadMoreEvent;
        private const int progressBarItem = 1;

        public RecyclerViewOnScrollListener(LinearLayoutManager layoutManager)
        {
            this.layoutManager = layoutManager;
        }

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);
            // ChildCount counts the attached views, used as the number of visible rows.
            var visibleItemCount = recyclerView.ChildCount;
            var totalItemCount = recyclerView.GetAdapter().ItemCount;
            var pastVisibleItems = layoutManager.FindFirstVisibleItemPosition();

            // With 5 visible rows, first visible position 15 and 20 items, 5 + 15 >= 20 fires.
            // This runs on every scroll callback while the end is shown, so it can fire repeatedly
            // for the same end of the list.
            if (visibleItemCount + pastVisibleItems >= totalItemCount)
            {
                this.LoadMoreEvent?.Invoke(this, null);
            }
        }
    }
}
