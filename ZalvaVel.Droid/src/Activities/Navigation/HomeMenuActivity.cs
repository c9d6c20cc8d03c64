using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Models.Enumerations;
using static ZalvaVel.Core.Resources.MenuStrings;

namespace ZalvaVel.Droid.Activities.Navigation
{
    /// <summary>
    /// Submenu screen for the home category. SingleTask keeps a single instance.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    public class HomeMenuActivity : BaseMenuActivity
    {
        [InjectView(Resource.Id.frame_home_menu)]
        private FrameLayout menuContent;

        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.activity_home_menu;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            TitleBar = HomeMenuTitle;
            ReplaceFragment(menuContent, MenuCategory.Home_Aid);
        }
    }
}
