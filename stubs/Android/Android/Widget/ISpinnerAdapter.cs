// Stand-in for android.widget.SpinnerAdapter (Android.Widget.ISpinnerAdapter).
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/SpinnerAdapter", "", "Android.Widget.ISpinnerAdapterInvoker")]
    public interface ISpinnerAdapter : IAdapter
    {
        View GetDropDownView(int position, View convertView, ViewGroup parent);
    }
}
