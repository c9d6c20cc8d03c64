/*
 * Shows the mobility menu screen, with back navigation enabled and one instance under single-task
 * launch. OnCreate binds the frame, sets the title and loads the mobility category's menu fragment
 * into it.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;
using static ZalvaVel.Core.Resources.MenuStrings;

namespace ZalvaVel.Droid.Activities.Navigation
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    public class MobilityMenuActivity : BaseMenuActivity
    {
        #region InjectView
        [InjectView(Resource.Id.frame_mobility_menu)]
        private FrameLayout menuContent;
        #endregion

        #region Properties
        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.activity_mobility_menu;
        #endregion

        #region Activity Callbacks
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Required before ReplaceFragment, which uses menuContent; the field is null until
            // injected here.
            Cheeseknife.Inject(this);
            TitleBar = MobilityMenuTitle;
            ReplaceFragment(menuContent, MenuCategory.Mobility);
        }
        #endregion
    }
}
