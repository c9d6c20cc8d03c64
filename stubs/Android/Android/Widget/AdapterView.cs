// Stand-in for android.widget.AdapterView: a view whose children are its adapter's item views, made again
// when the adapter's data changes. SetSelection raises ItemSelected.
using System;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/AdapterView", DoNotGenerateAcw = true)]
    public class AdapterView : ViewGroup
    {
        public const int InvalidPosition = -1;

        IOnItemSelectedListener onItemSelected;
        Observer observer;
        IAdapter observed;

        protected AdapterView(Context context)
            : base(context)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        internal virtual IAdapter RawAdapter => null;

        public int Count => RawAdapter?.Count ?? 0;

        public long GetItemIdAtPosition(int position) => RawAdapter?.GetItemId(position) ?? long.MinValue;

        public virtual int SelectedItemPosition { get; protected set; } = InvalidPosition;

        public virtual void SetSelection(int position) => SelectedItemPosition = position;

        // Watches the adapter and makes the rows again when its data changes.
        internal void Watch(IAdapter adapter)
        {
            if (observed != null)
                observed.UnregisterDataSetObserver(observer);
            observed = adapter;
            observer ??= new Observer(this);
            adapter?.RegisterDataSetObserver(observer);
            Populate();
        }

        internal virtual void Populate()
        {
            RemoveAllViews();
            var adapter = RawAdapter;
            if (adapter == null)
                return;
            for (int i = 0; i < adapter.Count; i++)
                AddView(adapter.GetView(i, null, this));
        }

        internal void FireItemSelected(int position)
        {
            if (position < 0)
                onItemSelected?.OnNothingSelected(this);
            else
                onItemSelected?.OnItemSelected(this, GetChildAt(0), position, GetItemIdAtPosition(position));
        }

        Handlers Events {
            get {
                if (!(onItemSelected is Handlers h))
                    onItemSelected = h = new Handlers();
                return h;
            }
        }

        public event EventHandler<ItemSelectedEventArgs> ItemSelected {
            add => Events.ItemSelected += value;
            remove => Events.ItemSelected -= value;
        }

        sealed class Handlers : Java.Lang.Object, IOnItemSelectedListener
        {
            public event EventHandler<ItemSelectedEventArgs> ItemSelected;

            public void OnItemSelected(AdapterView parent, View view, int position, long id) => ItemSelected?.Invoke(parent, new ItemSelectedEventArgs(parent, view, position, id));

            public void OnNothingSelected(AdapterView parent)
            {
            }
        }

        sealed class Observer : DataSetObserver
        {
            readonly AdapterView view;

            public Observer(AdapterView view)
            {
                this.view = view;
            }

            public override void OnChanged() => view.Populate();
        }

        [Register("android/widget/AdapterView$OnItemClickListener", "", "Android.Widget.AdapterView/IOnItemClickListenerInvoker")]
        public interface IOnItemClickListener : IJavaObject
        {
            void OnItemClick(AdapterView parent, View view, int position, long id);
        }

        [Register("android/widget/AdapterView$OnItemSelectedListener", "", "Android.Widget.AdapterView/IOnItemSelectedListenerInvoker")]
        public interface IOnItemSelectedListener : IJavaObject
        {
            void OnItemSelected(AdapterView parent, View view, int position, long id);

            void OnNothingSelected(AdapterView parent);
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Position = position;
            }

            public int Position { get; }
        }

        public class ItemSelectedEventArgs : ItemClickEventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id)
                : base(parent, view, position, id)
            {
            }
        }
    }

    [Register("android/widget/AdapterView", DoNotGenerateAcw = true)]
    public class AdapterView<T> : AdapterView where T : class, IAdapter
    {
        protected AdapterView(Context context)
            : base(context)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual T Adapter { get; set; }

        internal override IAdapter RawAdapter => Adapter;
    }
}
