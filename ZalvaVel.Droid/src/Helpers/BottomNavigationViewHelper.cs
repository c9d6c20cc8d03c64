using Android.Support.Design.BottomNavigation;
using Android.Support.Design.Widget;

namespace ZalvaVel.Droid.Helpers
{
    /// <summary>
    /// Keeps a bottom navigation bar from shifting: every item keeps its place and shows its label.
    /// </summary>
    public static class BottomNavigationViewHelper
    {
        public static void RemoveShiftMode(BottomNavigationView view)
        {
            view.LabelVisibilityMode = LabelVisibilityMode.LabelVisibilityLabeled;
            view.ItemHorizontalTranslationEnabled = false;
        }
    }
}
