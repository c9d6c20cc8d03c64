// Stand-in for android.support.v7.widget.LinearSnapHelper (see SnapHelper).
using Android.Runtime;

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/LinearSnapHelper", DoNotGenerateAcw = true)]
    public class LinearSnapHelper : SnapHelper
    {
    }
}
