// Stand-in for android.widget.AbsListView: a scrolling list of adapter rows.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    [Register("android/widget/AbsListView", DoNotGenerateAcw = true)]
    public class AbsListView : AdapterView<IListAdapter>
    {
        IListAdapter adapter;

        protected AbsListView(Context context)
            : base(context)
        {
        }

        protected AbsListView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected AbsListView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        protected AbsListView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override IListAdapter Adapter {
            get => adapter;
            set {
                adapter = value;
                Watch(value);
            }
        }

        public override void SetSelection(int position) => SelectedItemPosition = position;
    }
}
