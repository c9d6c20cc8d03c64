/*
 * Shows the autonomy menu screen. Back navigation is enabled, and single-task launch reuses one
 * running instance instead of stacking new ones. OnCreate binds the views, sets the title, then
 * puts the autonomy category's menu fragment into the injected frame.
 */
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
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    public class AutonomyMenuActivity : BaseMenuActivity
    {
        #region InjectView
        [InjectView(Resource.Id.frame_autonomy_menu)]
        private FrameLayout menuContent;
        #endregion

        #region Properties
        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.activity_autonomy_menu;
        #endregion

        #region Activity Callbacks
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Injection has to come before ReplaceFragment, because menuContent stays null until
            // Cheeseknife fills it from the layout.
            Cheeseknife.Inject(this);
            TitleBar = AutonomyMenuTitle;
            ReplaceFragment(menuContent, Core.Business.Enumerations.MenuCategory.Autonomy);
        }
        #endregion
    }
}
