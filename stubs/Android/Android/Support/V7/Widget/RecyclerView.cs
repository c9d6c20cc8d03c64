// Stand-in for android.support.v7.widget.RecyclerView: a list whose rows are its adapter's view holders.
// Once it has an adapter and a layout manager and is shown (as Android lays out only a list in sight: one behind
// a hidden view waits until that view shows) it asks the adapter for a holder per item (by view type),
// binds it to its position and adds its item view, so every row stands in the view tree. The adapter's
// Notify* calls make the rows again (NotifyItemChanged binds the one row again). Nothing scrolls; scroll
// calls are kept and told to the scroll listeners.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/RecyclerView", DoNotGenerateAcw = true)]
    public class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;
        public const long NoId = -1;
        public const int Horizontal = 0;
        public const int Vertical = 1;

        Adapter adapter;
        LayoutManager layout;
        readonly List<ViewHolder> holders = new List<ViewHolder>();
        readonly List<ItemDecoration> decorations = new List<ItemDecoration>();
        readonly List<OnScrollListener> scrollListeners = new List<OnScrollListener>();
        readonly Observer observer;
        bool building, dirty, pending;

        public RecyclerView(Context context)
            : this(context, null)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs)
            : this(context, attrs, 0)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            observer = new Observer(this);
        }

        protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            observer = new Observer(this);
        }

        public bool HasFixedSize { get; set; }

        public virtual Adapter GetAdapter() => adapter;

        public virtual void SetAdapter(Adapter value)
        {
            var old = adapter;
            if (old != null) {
                old.UnregisterAdapterDataObserver(observer);
                old.OnDetachedFromRecyclerView(this);
            }
            adapter = value;
            if (value != null) {
                value.RegisterAdapterDataObserver(observer);
                value.OnAttachedToRecyclerView(this);
            }
            layout?.OnAdapterChanged(old, value);
            Rebuild();
        }

        public virtual void SetLayoutManager(LayoutManager value)
        {
            layout?.Attach(null);
            layout = value;
            if (value != null) {
                value.Attach(this);
                value.OnAttachedToWindow(this);
            }
            Rebuild();
        }

        public void AddItemDecoration(ItemDecoration decor) => decorations.Add(decor);

        public void AddItemDecoration(ItemDecoration decor, int index) => decorations.Insert(index < 0 ? decorations.Count : index, decor);

        public int ItemDecorationCount => decorations.Count;

        public void RemoveItemDecorationAt(int index) => decorations.RemoveAt(index);

        public void AddOnScrollListener(OnScrollListener listener) => scrollListeners.Add(listener);

        // Scrolling: the stand-in shows every row, so a scroll only tells the listeners.
        public virtual void ScrollToPosition(int position) => layout?.ScrollToPosition(position);

        public void SmoothScrollToPosition(int position) => ScrollToPosition(position);

        internal void NotifyScrolled(int dx, int dy)
        {
            foreach (var l in scrollListeners.ToArray())
                l.OnScrolled(this, dx, dy);
        }

        public ViewHolder GetChildViewHolder(View child) => holders.FirstOrDefault(h => h.ItemView == child);

        public int GetChildLayoutPosition(View child) => GetChildViewHolder(child)?.LayoutPosition ?? NoPosition;

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(Context, attrs);

        // The rows: a holder per item, made and bound in order.
        internal void Rebuild()
        {
            if (!IsShown) {
                pending = true;
                return;
            }
            pending = false;
            if (building) {
                dirty = true;
                return;
            }
            building = true;
            try {
                do {
                    dirty = false;
                    foreach (var h in holders)
                        adapter?.OnViewRecycled(h);
                    holders.Clear();
                    RemoveAllViews();
                    if (adapter == null || layout == null)
                        continue;
                    int count = adapter.ItemCount;
                    for (int i = 0; i < count && !dirty; i++) {
                        var holder = adapter.CreateViewHolder(this, adapter.GetItemViewType(i));
                        holder.Owner = this;
                        holders.Add(holder);
                        adapter.BindViewHolder(holder, i);
                        if (holder.ItemView.Parent is ViewGroup parent)
                            parent.RemoveView(holder.ItemView);
                        AddView(holder.ItemView, holder.ItemView.LayoutParameters as LayoutParams ?? new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
                        ((LayoutParams) holder.ItemView.LayoutParameters).Holder = holder;
                    }
                } while (dirty);
            } finally {
                building = false;
            }
        }

        internal void LayOutIfPending()
        {
            if (pending && IsShown)
                Rebuild();
        }

        void Rebind(int start, int count, IList<Java.Lang.Object> payloads)
        {
            if (building) {
                dirty = true;
                return;
            }
            foreach (var h in holders.Where(h => h.LayoutPosition >= start && h.LayoutPosition < start + count).ToList())
                adapter.OnBindViewHolder(h, h.LayoutPosition, payloads ?? new List<Java.Lang.Object>());
        }

        sealed class Observer : AdapterDataObserver
        {
            readonly RecyclerView view;

            public Observer(RecyclerView view)
            {
                this.view = view;
            }

            public override void OnChanged() => view.Rebuild();

            public override void OnItemRangeChanged(int positionStart, int itemCount) => view.Rebind(positionStart, itemCount, null);

            public override void OnItemRangeChanged(int positionStart, int itemCount, Java.Lang.Object payload)
            {
                view.Rebind(positionStart, itemCount, payload == null ? null : new List<Java.Lang.Object> { payload });
            }

            public override void OnItemRangeInserted(int positionStart, int itemCount) => view.Rebuild();

            public override void OnItemRangeRemoved(int positionStart, int itemCount) => view.Rebuild();

            public override void OnItemRangeMoved(int fromPosition, int toPosition, int itemCount) => view.Rebuild();
        }

        // The adapter: item count, view types and holders.
        [Register("android/support/v7/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
        public abstract class Adapter : Java.Lang.Object
        {
            readonly List<AdapterDataObserver> observers = new List<AdapterDataObserver>();

            protected Adapter()
            {
            }

            protected Adapter(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public abstract int ItemCount { get; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual void OnBindViewHolder(ViewHolder holder, int position, IList<Java.Lang.Object> payloads) => OnBindViewHolder(holder, position);

            public virtual int GetItemViewType(int position) => 0;

            public virtual long GetItemId(int position) => NoId;

            public bool HasStableIds { get; set; }

            public ViewHolder CreateViewHolder(ViewGroup parent, int viewType)
            {
                var holder = OnCreateViewHolder(parent, viewType);
                holder.ItemViewType = viewType;
                return holder;
            }

            public void BindViewHolder(ViewHolder holder, int position)
            {
                holder.Position = position;
                if (HasStableIds)
                    holder.ItemId = GetItemId(position);
                OnBindViewHolder(holder, position, new List<Java.Lang.Object>());
            }

            public virtual void OnViewRecycled(ViewHolder holder)
            {
            }

            public virtual void OnAttachedToRecyclerView(RecyclerView recyclerView)
            {
            }

            public virtual void OnDetachedFromRecyclerView(RecyclerView recyclerView)
            {
            }

            public void RegisterAdapterDataObserver(AdapterDataObserver observer) => observers.Add(observer);

            public void UnregisterAdapterDataObserver(AdapterDataObserver observer) => observers.Remove(observer);

            void Tell(Action<AdapterDataObserver> call)
            {
                foreach (var o in observers.ToArray())
                    call(o);
            }

            public void NotifyDataSetChanged() => Tell(o => o.OnChanged());
            public void NotifyItemChanged(int position) => Tell(o => o.OnItemRangeChanged(position, 1));
            public void NotifyItemChanged(int position, Java.Lang.Object payload) => Tell(o => o.OnItemRangeChanged(position, 1, payload));
            public void NotifyItemInserted(int position) => Tell(o => o.OnItemRangeInserted(position, 1));
            public void NotifyItemRangeInserted(int positionStart, int itemCount) => Tell(o => o.OnItemRangeInserted(positionStart, itemCount));
            public void NotifyItemRemoved(int position) => Tell(o => o.OnItemRangeRemoved(position, 1));
        }

        // A row: its item view and where it stands.
        [Register("android/support/v7/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                ItemView = itemView ?? throw new Java.Lang.IllegalArgumentException("itemView may not be null");
            }

            protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            internal RecyclerView Owner { get; set; }

            public View ItemView { get; set; }

            public int ItemViewType { get; internal set; }

            public long ItemId { get; internal set; } = NoId;

            internal int Position { get; set; } = NoPosition;

            public int LayoutPosition => Position;

            public int AdapterPosition => Owner == null ? NoPosition : Position;

            public override string ToString() => "ViewHolder{position=" + Position + "}";
        }

        // Places the rows; the stand-in keeps the settings and lays out nothing.
        [Register("android/support/v7/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
        public abstract class LayoutManager : Java.Lang.Object
        {
            RecyclerView view;
            readonly HashSet<View> ignored = new HashSet<View>();

            protected LayoutManager()
            {
            }

            protected LayoutManager(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            internal void Attach(RecyclerView recyclerView) => view = recyclerView;

            public abstract LayoutParams GenerateDefaultLayoutParams();

            public int ChildCount => view?.ChildCount ?? 0;

            public int ItemCount => view?.GetAdapter()?.ItemCount ?? 0;

            public View GetChildAt(int index) => view?.GetChildAt(index);

            public int Width => view?.Width ?? 0;

            public int Height => view?.Height ?? 0;

            public int PaddingLeft => view?.PaddingLeft ?? 0;

            public int PaddingTop => view?.PaddingTop ?? 0;

            public int PaddingRight => view?.PaddingRight ?? 0;

            public int PaddingBottom => view?.PaddingBottom ?? 0;

            public int GetPosition(View child) => view?.GetChildLayoutPosition(child) ?? NoPosition;

            public int GetItemViewType(View child) => view?.GetChildViewHolder(child)?.ItemViewType ?? 0;

            public void AddView(View child) => AddView(child, -1);

            public void AddView(View child, int index)
            {
                if (child.Parent == null)
                    view?.AddView(child, index);
            }

            public void RemoveView(View child) => view?.RemoveView(child);

            public void AttachView(View child) => AddView(child);

            public void DetachView(View child) => RemoveView(child);

            public void IgnoreView(View child) => ignored.Add(child);

            public void StopIgnoringView(View child) => ignored.Remove(child);

            public void MeasureChildWithMargins(View child, int widthUsed, int heightUsed)
            {
            }

            public void RequestLayout() => view?.RequestLayout();

            public virtual void OnAttachedToWindow(RecyclerView recyclerView)
            {
            }

            public virtual void OnAdapterChanged(Adapter oldAdapter, Adapter newAdapter)
            {
            }

            public virtual void OnLayoutChildren(Recycler recycler, State state)
            {
            }

            public virtual int ScrollHorizontallyBy(int dx, Recycler recycler, State state) => 0;

            public virtual int ScrollVerticallyBy(int dy, Recycler recycler, State state) => 0;

            public virtual void ScrollToPosition(int position) => view?.NotifyScrolled(0, 0);

            public virtual int ComputeHorizontalScrollExtent(State state) => 0;

            public virtual int ComputeHorizontalScrollOffset(State state) => 0;

            public virtual int ComputeHorizontalScrollRange(State state) => 0;

            public virtual int ComputeVerticalScrollExtent(State state) => 0;

            public virtual int ComputeVerticalScrollOffset(State state) => 0;

            public virtual int ComputeVerticalScrollRange(State state) => 0;

            public virtual View OnFocusSearchFailed(View focused, int direction, Recycler recycler, State state) => null;

            public virtual IParcelable OnSaveInstanceState() => null;

            public virtual void OnRestoreInstanceState(IParcelable state)
            {
            }
        }

        [Register("android/support/v7/widget/RecyclerView$LayoutParams", DoNotGenerateAcw = true)]
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height)
                : base(width, height)
            {
            }

            public LayoutParams(Context c, IAttributeSet attrs)
                : base(c, attrs)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source)
                : base(source)
            {
            }

            internal ViewHolder Holder { get; set; }

            public int ViewAdapterPosition => Holder?.AdapterPosition ?? NoPosition;

            public bool IsItemRemoved => false;

            public bool IsViewInvalid => false;
        }

        [Register("android/support/v7/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw = true)]
        public abstract class ItemDecoration : Java.Lang.Object
        {
            protected ItemDecoration()
            {
            }

            protected ItemDecoration(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public virtual void OnDraw(Canvas c, RecyclerView parent, State state)
            {
            }
        }

        [Register("android/support/v7/widget/RecyclerView$OnScrollListener", DoNotGenerateAcw = true)]
        public abstract class OnScrollListener : Java.Lang.Object
        {
            protected OnScrollListener()
            {
            }

            protected OnScrollListener(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
            }
        }

        [Register("android/support/v7/widget/RecyclerView$AdapterDataObserver", DoNotGenerateAcw = true)]
        public abstract class AdapterDataObserver : Java.Lang.Object
        {
            protected AdapterDataObserver()
            {
            }

            protected AdapterDataObserver(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public virtual void OnChanged()
            {
            }

            public virtual void OnItemRangeChanged(int positionStart, int itemCount)
            {
            }

            public virtual void OnItemRangeChanged(int positionStart, int itemCount, Java.Lang.Object payload) => OnItemRangeChanged(positionStart, itemCount);

            public virtual void OnItemRangeInserted(int positionStart, int itemCount)
            {
            }

            public virtual void OnItemRangeRemoved(int positionStart, int itemCount)
            {
            }

            public virtual void OnItemRangeMoved(int fromPosition, int toPosition, int itemCount)
            {
            }
        }

        // Gives a layout manager the view of a position (a holder made and bound for it).
        [Register("android/support/v7/widget/RecyclerView$Recycler", DoNotGenerateAcw = true)]
        public sealed class Recycler : Java.Lang.Object
        {
            readonly RecyclerView view;

            internal Recycler(RecyclerView view)
            {
                this.view = view;
            }

            public View GetViewForPosition(int position)
            {
                var holder = view.adapter.CreateViewHolder(view, view.adapter.GetItemViewType(position));
                view.adapter.BindViewHolder(holder, position);
                return holder.ItemView;
            }

            public void BindViewToPosition(View v, int position)
            {
                var holder = view.GetChildViewHolder(v);
                if (holder != null)
                    view.adapter.BindViewHolder(holder, position);
            }

            public void RecycleView(View v)
            {
            }
        }

        [Register("android/support/v7/widget/RecyclerView$State", DoNotGenerateAcw = true)]
        public sealed class State : Java.Lang.Object
        {
            internal State(int itemCount)
            {
            }

            public bool IsPreLayout => false;
        }
    }
}
