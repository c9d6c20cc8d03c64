// Stand-in for android.widget.ListAdapter (Android.Widget.IListAdapter).
using Android.Runtime;

namespace Android.Widget
{
    [Register("android/widget/ListAdapter", "", "Android.Widget.IListAdapterInvoker")]
    public interface IListAdapter : IAdapter
    {
        bool AreAllItemsEnabled();
        bool IsEnabled(int position);
    }
}
