// Stand-in for android.widget.Spinner: a drop-down choice. It shows the selected item's view; SetSelection
// picks an item (the host's way to choose) and ItemSelected is raised on the main loop, as on Android, also
// for the first item once an adapter is set or its data first holds an item.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    [Register("android/widget/Spinner", DoNotGenerateAcw = true)]
    public class Spinner : AdapterView<ISpinnerAdapter>
    {
        ISpinnerAdapter adapter;
        int reported = InvalidPosition;

        public Spinner(Context context)
            : base(context)
        {
        }

        public Spinner(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public Spinner(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        protected Spinner(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override ISpinnerAdapter Adapter {
            get => adapter;
            set {
                adapter = value;
                SelectedItemPosition = value != null && value.Count > 0 ? 0 : InvalidPosition;
                Watch(value);
                Report();
            }
        }

        public override void SetSelection(int position)
        {
            if (adapter == null || position < 0 || position >= adapter.Count)
                return;
            SelectedItemPosition = position;
            Populate();
            Report();
        }

        public void SetSelection(int position, bool animate) => SetSelection(position);

        internal override void Populate()
        {
            if (adapter != null && adapter.Count > 0 && SelectedItemPosition == InvalidPosition) {
                SelectedItemPosition = 0;
                Report();
            }
            RemoveAllViews();
            if (adapter != null && SelectedItemPosition >= 0 && SelectedItemPosition < adapter.Count)
                AddView(adapter.GetView(SelectedItemPosition, null, this));
        }

        void Report()
        {
            Android.App.AppHost.Post(() => {
                if (SelectedItemPosition == reported)
                    return;
                reported = SelectedItemPosition;
                FireItemSelected(reported);
            });
        }
    }
}
