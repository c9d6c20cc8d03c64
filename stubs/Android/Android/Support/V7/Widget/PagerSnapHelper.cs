// Stand-in for android.support.v7.widget.PagerSnapHelper (see SnapHelper).
using Android.Runtime;

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/PagerSnapHelper", DoNotGenerateAcw = true)]
    public class PagerSnapHelper : SnapHelper
    {
    }
}
