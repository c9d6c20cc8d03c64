/*
 * Keeps one header row pinned at the leading edge of a RecyclerView while its section scrolls
 * past, for adapters of type T that report which positions are headers. A sorted list of header
 * positions is rebuilt whenever the observer resets. After each scroll or real layout, the last
 * header at or before the first visible row is created or rebound as a separate ignored child and
 * translated so the next header pushes it away. Base-class calls that measure or move children run
 * with that view detached, and scrolls into a section whose header is not yet pinned replay after
 * it lays out.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using static Android.Views.ViewTreeObserver;

namespace ZalvaVel.Droid.CustomComponents.StickyHeaders
{
    public class StickyHeadersLinearLayoutManager<T> : LinearLayoutManager where T : RecyclerView.Adapter, IStickyHeaders
    {
        /// <summary>
        /// Adapter positions of header rows in ascending order, because Handle_OnReset scans from 0
        /// upward; both binary searches rely on that order.
        /// </summary>
        List<int> HeaderPositions = new List<int>();

        /// <summary>
        /// Always a HeaderPositionsAdapterDataObserver; the constructors cast it back to subscribe
        /// to OnReset, and SetAdapter moves it between adapters.
        /// </summary>
        RecyclerView.AdapterDataObserver HeaderPositionsObserver = new HeaderPositionsAdapterDataObserver();
        /// <summary>
        /// Adapter position currently bound to stickyHeader, or -1 when nothing is pinned.
        /// </summary>
        int stickyHeaderPosition = -1;
        /// <summary>
        /// Target of a scroll waiting for the pinned header to lay out; -1 means none, and
        /// int.MinValue in pendingScrollOffset means no explicit offset.
        /// </summary>
        int pendingScrollPosition = -1;
        int pendingScrollOffset;

        /// <summary>
        /// Left at default (null) when the RecyclerView's adapter is not a T, which turns sticky
        /// headers off.
        /// </summary>
        T adapter;

        /// <summary>
        /// Caller-set shift applied to the pinned header and to the edge used by the anchor and
        /// boundary tests.
        /// </summary>
        float translationX;
        float translationY;

        /// <summary>
        /// The pinned copy of the header; it is an ignored child, so the base class neither scrolls
        /// nor recycles it.
        /// </summary>
        View stickyHeader;

        ViewTreeObserver vto;
        StickyViewTreeObserverListener listener;

        public StickyHeadersLinearLayoutManager(Context context) : base(context)
        {
            var observer = ((HeaderPositionsAdapterDataObserver)HeaderPositionsObserver);
            observer.OnReset += Handle_OnReset;
        }

        public StickyHeadersLinearLayoutManager(Context context, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout)
        {
            var observer = ((HeaderPositionsAdapterDataObserver)HeaderPositionsObserver);
            observer.OnReset += Handle_OnReset;
        }

        /// <summary>
        /// Rescans every adapter position, so each structural change costs one IsStickyHeader call
        /// per item. If the pinned position is no longer a header, the view is removed with a null
        /// recycler and is not returned to the pool.
        /// </summary>
        void Handle_OnReset()
        {
            HeaderPositions.Clear();
            int count = adapter.ItemCount;
            for (int i = 0; i < count; i++)
            {
                if (adapter.IsStickyHeader(i))
                {
                    HeaderPositions.Add(i);
                }
            }
            if (stickyHeader != null && !HeaderPositions.Contains(stickyHeaderPosition))
            {
                ScrapStickyHeader(null);
            }
        }

        /// <summary>
        /// Requests a layout so OnLayoutChildren reapplies GetX and GetY with the new offset;
        /// SetStickyHeaderTranslationX works the same way.
        /// </summary>
        public void SetStickyHeaderTranslationY(float translationY)
        {
            this.translationY = translationY;
            RequestLayout();
        }

        public void SetStickyHeaderTranslationX(float translationX)
        {
            this.translationX = translationX;
            RequestLayout();
        }

        public bool IsStickyHeader(View view) => view == stickyHeader;

        public override void OnAttachedToWindow(RecyclerView view)
        {
            base.OnAttachedToWindow(view);
            SetAdapter(view.GetAdapter());
        }

        public override void OnAdapterChanged(RecyclerView.Adapter oldAdapter, RecyclerView.Adapter newAdapter)
        {
            base.OnAdapterChanged(oldAdapter, newAdapter);
            SetAdapter(newAdapter);
        }

        /// <summary>
        /// The observer leaves the old adapter first so it never listens to two. Registering fires
        /// no notification, so OnChanged is called by hand to fill HeaderPositions at once. For a
        /// non-T adapter the list is cleared, and with no headers the next UpdateStickyHeader
        /// scraps any pinned view.
        /// </summary>
        void SetAdapter(RecyclerView.Adapter newAdapter)
        {
            if (adapter != null)
            {
                adapter.UnregisterAdapterDataObserver(HeaderPositionsObserver);
            }
            if (newAdapter is T)
            {
                adapter = (T)newAdapter;
                adapter.RegisterAdapterDataObserver(HeaderPositionsObserver);
                HeaderPositionsObserver.OnChanged();
            }
            else
            {
                adapter = default(T);
                HeaderPositions.Clear();
            }
        }

        /// <summary>
        /// Only the pending scroll travels with the base state; header positions are rebuilt from
        /// the adapter after restore.
        /// </summary>
        public override IParcelable OnSaveInstanceState()
        {
            var savedState = new SavedState();
            savedState.SuperState = base.OnSaveInstanceState();
            savedState.PendingScrollPosition = pendingScrollPosition;
            savedState.PendingScrollOffset = pendingScrollOffset;
            return savedState;
        }

        public override void OnRestoreInstanceState(IParcelable state)
        {
            // Exact type match: any other parcelable goes to the base class untouched. A restored
            // pending scroll is replayed through the first BindStickyHeader that follows.
            if (state.GetType() == typeof(SavedState))
            {
                var savedState = (SavedState)state;
                pendingScrollPosition = savedState.PendingScrollPosition;
                pendingScrollOffset = savedState.PendingScrollOffset;
                state = savedState.SuperState;
            }
            base.OnRestoreInstanceState(state);
        }

        /// <summary>
        /// The pinned view is detached so the base scroll does not offset or recycle it as a list
        /// row, then reattached. It is repositioned only when something moved, and with layout
        /// false it is rebound only if the pinned header changes.
        /// </summary>
        public override int ScrollVerticallyBy(int dy, RecyclerView.Recycler recycler, RecyclerView.State state)
        {
            DetachStickyHeader();
            int scrolled = base.ScrollVerticallyBy(dy, recycler, state);
            AttachStickyHeader();
            if (scrolled != 0)
            {
                UpdateStickyHeader(recycler, false);
            }
            return scrolled;
        }

        public override int ScrollHorizontallyBy(int dx, RecyclerView.Recycler recycler, RecyclerView.State state)
        {
            DetachStickyHeader();
            int scrolled = base.ScrollHorizontallyBy(dx, recycler, state);
            AttachStickyHeader();
            if (scrolled != 0)
            {
                UpdateStickyHeader(recycler, false);
            }
            return scrolled;
        }

        public override void OnLayoutChildren(RecyclerView.Recycler recycler, RecyclerView.State state)
        {
            DetachStickyHeader();
            base.OnLayoutChildren(recycler, state);
            AttachStickyHeader();
            // Pre-layout passes for animations are skipped; a real layout passes true so the
            // pinned header is rebound each time and picks up content changes.
            if (!state.IsPreLayout)
            {
                UpdateStickyHeader(recycler, true);
            }
        }

        /// <summary>
        /// int.MinValue stands for no explicit offset; the three-argument overload treats it as
        /// zero when adding the header height.
        /// </summary>
        public override void ScrollToPosition(int position)
        {
            ScrollToPositionWithOffset(position, int.MinValue);
        }

        public override void ScrollToPositionWithOffset(int position, int offset)
        {
            ScrollToPositionWithOffset(position, offset, true);
        }

        /// <summary>
        /// Worked cases with headers at [0, 5, 12]: target 5 is a header, so it scrolls plainly;
        /// target 6 follows header 5, so it scrolls to 5 to show the header above it; target 8 with
        /// header 5 pinned adds the header height to the offset so row 8 lands below it; target 8
        /// with header 0 pinned stores a pending scroll that replays once header 5 is bound and
        /// laid out. A target before the first header scrolls plainly.
        /// </summary>
        void ScrollToPositionWithOffset(int position, int offset, bool adjustForStickyHeader)
        {
            // Clears any earlier pending scroll so only the newest request can be replayed.
            SetPendingScroll(-1, int.MinValue);
            if (!adjustForStickyHeader)
            {
                base.ScrollToPositionWithOffset(position, offset);
                return;
            }
            var headerIndex = FindHeaderIndexOrBefore(position);
            if (headerIndex == -1 || FindHeaderIndex(position) != -1)
            {
                base.ScrollToPositionWithOffset(position, offset);
                return;
            }

            if (FindHeaderIndex(position - 1) != -1)
            {
                base.ScrollToPositionWithOffset(position - 1, offset);
                return;
            }

            if (stickyHeader != null && headerIndex == FindHeaderIndex(stickyHeaderPosition))
            {
                var subsequentHeaderOffset = (offset != int.MinValue ? offset : 0) + stickyHeader.Height;
                base.ScrollToPositionWithOffset(position, subsequentHeaderOffset);
                return;
            }

            SetPendingScroll(position, offset);
            base.ScrollToPositionWithOffset(position, offset);
        }

        /// <summary>
        /// This override and the other Compute and OnFocusSearchFailed overrides run the base call
        /// with the pinned view detached, so it is not counted as a list row in scrollbar metrics
        /// or focus search.
        /// </summary>
        public override int ComputeVerticalScrollExtent(RecyclerView.State state)
        {
            DetachStickyHeader();
            var result = base.ComputeVerticalScrollExtent(state);
            AttachStickyHeader();
            return result;
        }

        public override int ComputeVerticalScrollOffset(RecyclerView.State state)
        {
            DetachStickyHeader();
            var result = base.ComputeVerticalScrollOffset(state);
            AttachStickyHeader();
            return result;
        }

        public override int ComputeVerticalScrollRange(RecyclerView.State state)
        {
            DetachStickyHeader();
            var result = base.ComputeVerticalScrollRange(state);
            AttachStickyHeader();
            return result;
        }

        public override int ComputeHorizontalScrollExtent(RecyclerView.State state)
        {
            DetachStickyHeader();
            var result = base.ComputeHorizontalScrollExtent(state);
            AttachStickyHeader();
            return result;
        }

        public override int ComputeHorizontalScrollOffset(RecyclerView.State state)
        {
            DetachStickyHeader();
            var result = base.ComputeHorizontalScrollOffset(state);
            AttachStickyHeader();
            return result;
        }

        public override int ComputeHorizontalScrollRange(RecyclerView.State state)
        {
            DetachStickyHeader();
            var result = base.ComputeHorizontalScrollRange(state);
            AttachStickyHeader();
            return result;
        }

        public override PointF ComputeScrollVectorForPosition(int targetPosition)
        {
            DetachStickyHeader();
            var result = base.ComputeScrollVectorForPosition(targetPosition);
            AttachStickyHeader();
            return result;
        }

        public override View OnFocusSearchFailed(View focused, int direction, RecyclerView.Recycler recycler, RecyclerView.State state)
        {
            DetachStickyHeader();
            var result = base.OnFocusSearchFailed(focused, direction, recycler, state);
            AttachStickyHeader();
            return result;
        }

        /// <summary>
        /// DetachView leaves the view owned by the layout manager, so AttachView can restore it
        /// without rebinding; both do nothing when no header is pinned.
        /// </summary>
        void DetachStickyHeader()
        {
            if (stickyHeader != null)
            {
                DetachView(stickyHeader);
            }
        }

        void AttachStickyHeader()
        {
            if (stickyHeader != null)
            {
                AttachView(stickyHeader);
            }
        }

        /// <summary>
        /// Takes the first child still reaching past the leading edge as anchor, then the last
        /// header at or before its position. That header is pinned unless it is the anchor lying
        /// fully inside the edge, or the next header directly follows it, an empty section. With
        /// headers [0, 5, 12] and row 7 first visible, headerPos is 5 and nextHeaderPos 12. Any
        /// path that does not pin ends by scrapping the current view.
        /// </summary>
        void UpdateStickyHeader(RecyclerView.Recycler recycler, bool layout)
        {
            var headerCount = HeaderPositions.Count;
            var childCount = ChildCount;

            if (headerCount > 0 && childCount > 0)
            {
                View anchorView = null;
                var anchorIndex = -1;
                var anchorPos = -1;

                for (int i = 0; i < childCount; i++)
                {
                    var childView = GetChildAt(i);
                    var childParams = (RecyclerView.LayoutParams)childView.LayoutParameters;

                    if (IsViewValidAnchor(childView, childParams))
                    {
                        anchorView = childView;
                        anchorIndex = i;
                        anchorPos = childParams.ViewAdapterPosition;
                        break;
                    }
                }
                if (anchorView != null && anchorPos != -1)
                {
                    var headerIndex = FindHeaderIndexOrBefore(anchorPos);
                    var headerPos = headerIndex != -1 ? HeaderPositions[headerIndex] : -1;
                    var nextHeaderPos = headerCount > headerIndex + 1 ? HeaderPositions[headerIndex + 1] : -1;
                    if (headerPos != -1 && (headerPos != anchorPos || IsViewOnBoundary(anchorView)))
                    {
                        if (nextHeaderPos != headerPos + 1)
                        {
                            // A view of another item type cannot be rebound to this header, so it
                            // is scrapped and a new one created.
                            if (stickyHeader != null && GetItemViewType(stickyHeader) != adapter.GetItemViewType(headerPos))
                            {
                                ScrapStickyHeader(recycler);
                            }
                            if (stickyHeader == null)
                            {
                                CreateStickyHeader(recycler, headerPos);
                            }
                            // A full layout always rebinds to refresh content; while scrolling,
                            // rebinding happens only when the header changes.
                            if (layout || GetPosition(stickyHeader) != headerPos)
                            {
                                BindStickyHeader(recycler, headerPos);
                            }
                            View nextHeaderView = null;
                            if (nextHeaderPos != -1)
                            {
                                // Assumes children follow adapter order, one per position: anchor
                                // at child 2 with position 7 and next header 12 gives child 7. The
                                // pinned view was added last, so the index can land on it, and it
                                // is then ignored.
                                nextHeaderView = GetChildAt(anchorIndex + (nextHeaderPos - anchorPos));
                                if (nextHeaderView == stickyHeader)
                                {
                                    nextHeaderView = null;
                                }
                            }
                            stickyHeader.TranslationX = GetX(stickyHeader, nextHeaderView);
                            stickyHeader.TranslationY = GetY(stickyHeader, nextHeaderView);
                            return;
                        }
                    }
                }
            }
            if (stickyHeader != null)
            {
                ScrapStickyHeader(recycler);
            }
        }

        /// <summary>
        /// An anchor must not be removed or invalid, and its trailing edge, net of its own
        /// translation, must still reach the leading edge shifted by the caller's translation;
        /// reverse layouts test the opposite edge against Height or Width. With translationY 0 in a
        /// normal vertical list, a child with Bottom 40 qualifies and one with Bottom -2 does not.
        /// </summary>
        bool IsViewValidAnchor(View view, RecyclerView.LayoutParams layoutParams) =>
            !layoutParams.IsItemRemoved &&
            !layoutParams.IsViewInvalid &&
            (Orientation == Vertical ?
                (ReverseLayout ?
                view.Top + view.TranslationY <= Height + translationY :
                view.Bottom - view.TranslationY >= translationY) :
                (ReverseLayout ?
                view.Left + view.TranslationX <= Width + translationX :
                view.Right - view.TranslationX >= translationX));

        /// <summary>
        /// Binary search for the index of the last header at or before position, or -1 if there is
        /// none. Headers [0, 5, 12]: position 8 returns 1, since 5 fits and 12 is past it; position
        /// 12 returns 2; with headers [3], position 1 returns -1.
        /// </summary>
        int FindHeaderIndexOrBefore(int position)
        {
            var low = 0;
            var high = HeaderPositions.Count - 1;
            while (low <= high)
            {
                var middle = (low + high) / 2;
                if (HeaderPositions[middle] > position)
                {
                    high = middle - 1;
                }
                else if (middle < HeaderPositions.Count - 1 &&
                         HeaderPositions[middle + 1] <= position)
                {
                    low = middle + 1;
                }
                else
                {
                    return middle;
                }
            }
            return -1;
        }

        /// <summary>
        /// True once the view's leading edge has crossed the leading edge, so a header that is
        /// itself the anchor pins only after it starts scrolling off.
        /// </summary>
        bool IsViewOnBoundary(View view) => Orientation == Vertical ?
                                               ReverseLayout ?
                                                   view.Bottom - view.TranslationY > Height + translationY :
                                                   view.Top + view.TranslationY < translationY :
                                               ReverseLayout ?
                                                   view.Right - view.TranslationX > Width + translationX :
                                                   view.Left + view.TranslationX < translationX;

        /// <summary>
        /// Fields are cleared first so the manager stops referring to the view, and translation is
        /// reset so a recycled view starts unshifted. StopIgnoringView has to come before
        /// RemoveView. With a null recycler the view is removed but not recycled. Callers invoke it
        /// only while a header is pinned.
        /// </summary>
        void ScrapStickyHeader(RecyclerView.Recycler recycler)
        {
            var stickyHeader = this.stickyHeader;
            this.stickyHeader = null;
            stickyHeaderPosition = -1;
            stickyHeader.TranslationX = 0;
            stickyHeader.TranslationY = 0;
            if (adapter is IViewSetup)
            {
                ((IViewSetup)adapter).TeardownStickyHeaderView(stickyHeader);
            }
            StopIgnoringView(stickyHeader);
            RemoveView(stickyHeader);
            if (recycler != null)
            {
                recycler.RecycleView(stickyHeader);
            }
        }

        /// <summary>
        /// The recycler returns the view already bound to position. IgnoreView comes after layout
        /// so later base-class scrolls and layouts leave the view alone.
        /// </summary>
        void CreateStickyHeader(RecyclerView.Recycler recycler, int position)
        {
            var stickyHeader = recycler.GetViewForPosition(position);

            if (adapter is IViewSetup)
            {
                ((IViewSetup)adapter).SetupStickyHeaderView(stickyHeader);
            }
            AddView(stickyHeader);
            MeasureAndLayout(stickyHeader);
            IgnoreView(stickyHeader);
            this.stickyHeader = stickyHeader;
            stickyHeaderPosition = position;
        }

        /// <summary>
        /// Placed at 0 along the scroll axis and across the full width or height inside padding;
        /// the on-screen spot comes from the translation set by GetX and GetY.
        /// </summary>
        void MeasureAndLayout(View stickyHeader)
        {
            MeasureChildWithMargins(stickyHeader, 0, 0);
            if (Orientation == Vertical)
            {
                stickyHeader.Layout(PaddingLeft, 0, Width - PaddingRight, stickyHeader.MeasuredHeight);
            }
            else
            {
                stickyHeader.Layout(0, PaddingTop, stickyHeader.MeasuredWidth, Height - PaddingBottom);
            }
        }

        /// <summary>
        /// In a normal vertical list with translationY 0, header height 50 and next header Top 30,
        /// min(30 - 50, 0) = -20, so the next header pushes the pinned one up 20 px. Reverse
        /// layouts start at Height minus header height and are pushed down by the next header's
        /// Bottom. Horizontal lists just use translationY.
        /// </summary>
        float GetY(View headerView, View nextHeaderView)
        {
            if (Orientation == Vertical)
            {
                var y = translationY;
                if (ReverseLayout)
                {
                    y += Height - headerView.Height;
                }
                if (nextHeaderView != null)
                {
                    if (ReverseLayout)
                    {
                        y = System.Math.Max(nextHeaderView.Bottom, y);
                    }
                    else
                    {
                        y = System.Math.Min(nextHeaderView.Top - headerView.Height, y);
                    }
                }
                return y;
            }
            else
            {
                return translationY;
            }
        }

        /// <summary>
        /// Mirror of GetY on the horizontal axis, using Left, Right and Width; vertical lists just
        /// use translationX.
        /// </summary>
        float GetX(View headerView, View nextHeaderView)
        {
            if (Orientation != Vertical)
            {
                var x = translationX;
                if (ReverseLayout)
                {
                    x += Width - headerView.Width;
                }
                if (nextHeaderView != null)
                {
                    if (ReverseLayout)
                    {
                        x = System.Math.Max(nextHeaderView.Right, x);
                    }
                    else
                    {
                        x = System.Math.Min(nextHeaderView.Left - headerView.Width, x);
                    }
                }
                return x;
            }
            else
            {
                return translationX;
            }
        }

        /// <summary>
        /// Exact-match binary search: the index of position in HeaderPositions, or -1 when position
        /// is not a header.
        /// </summary>
        int FindHeaderIndex(int position)
        {
            var low = 0;
            var high = HeaderPositions.Count - 1;
            while (low <= high)
            {
                var middle = (low + high) / 2;
                if (HeaderPositions[middle] > position)
                {
                    high = middle - 1;
                }
                else if (HeaderPositions[middle] < position)
                {
                    low = middle + 1;
                }
                else
                {
                    return middle;
                }
            }
            return -1;
        }

        /// <summary>
        /// Rebinds the existing view in place and lays it out again for the new content. While a
        /// scroll is pending, a global layout listener is added so the scroll replays once the
        /// header has its final size.
        /// </summary>
        void BindStickyHeader(RecyclerView.Recycler recycler, int position)
        {
            recycler.BindViewToPosition(stickyHeader, position);
            stickyHeaderPosition = position;
            MeasureAndLayout(stickyHeader);
            if (pendingScrollPosition != -1)
            {
                vto = stickyHeader.ViewTreeObserver;
                listener = new StickyViewTreeObserverListener();
                listener.GlobalLayout += Listener_GlobalLayout;

                vto.AddOnGlobalLayoutListener(listener);
            }
        }

        void Listener_GlobalLayout()
        {
            // Unregisters first so the handler runs once. The replay goes through the public
            // overload, which now sees the pinned header and adds its height, and the pending
            // state is then cleared.
            vto.RemoveOnGlobalLayoutListener(listener);
            if (pendingScrollPosition != -1)
            {
                ScrollToPositionWithOffset(pendingScrollPosition, pendingScrollOffset);
                SetPendingScroll(-1, int.MinValue);
            }
        }

        void SetPendingScroll(int position, int offset)
        {
            pendingScrollPosition = position;
            pendingScrollOffset = offset;
        }
    }
}
