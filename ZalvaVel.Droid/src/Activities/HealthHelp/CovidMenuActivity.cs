using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Activities.HealthHelp
{
    /// <summary>
    /// Menu of the COVID services (test results, vaccination, information). It shares the health menu's
    /// layout, whose state layout the menu's events show their progress in.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class CovidMenuActivity : BaseMenuActivity
    {
        [InjectView(Resource.Id.frame_health_menu)]
        private FrameLayout menuContent;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_health_menu;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            TitleBar = MenuStrings.Covid;
            ReplaceFragment(menuContent, MenuCategory.Covid);
        }
    }
}
