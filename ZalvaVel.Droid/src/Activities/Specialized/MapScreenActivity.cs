/*
 * A BaseActivity screen with back navigation enabled, the default theme and the map screen layout;
 * its OnCreate adds nothing beyond the base setup.
 */
using Android.App;
using Android.OS;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Activities.Specialized
{
    [Activity(Label = "MapScreenActivity")]
    public class MapScreenActivity : BaseActivity
    {
        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_map_screen;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
