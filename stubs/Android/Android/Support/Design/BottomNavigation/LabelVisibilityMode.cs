// Stand-in for android.support.design.bottomnavigation.LabelVisibilityMode: when item labels show.
namespace Android.Support.Design.BottomNavigation
{
    public static class LabelVisibilityMode
    {
        public const int LabelVisibilityLabeled = 1;
    }
}
