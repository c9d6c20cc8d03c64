// Stand-in for the RecyclerView helper namespace one file imports (nothing of it is used).
namespace Android.Support.V7.Widget.Helper
{
    internal static class ItemTouchHelper
    {
    }
}
