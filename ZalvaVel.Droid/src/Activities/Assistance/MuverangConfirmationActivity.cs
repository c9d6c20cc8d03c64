using Android.App;
using Android.Content.PM;
using Android.OS;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Confirmations.Base;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;

namespace ZalvaVel.Droid.Activities.Assistance
{
    /// <summary>
    /// Presents the mobility plans offer of the mobility menu; agreeing closes it.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class MuverangConfirmationActivity : BaseConfirmationActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            var confirmationStatus = new ConfirmationStatus
            {
                ToolbarTitle = MenuStrings.MuverangTitle,
                ImageResource = Resource.Drawable.ic_icons_individual_plan_dark_blue,
                Title = MenuStrings.MuverangTitle,
                Message = MenuStrings.MuverangDescription,
                PosstiveButtonTitle = CommonStrings.Agree
            };
            // The status is built here, as the menu opens this screen with no extras.
            Intent.PutExtra(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationStatus));
            base.OnCreate(savedInstanceState);
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.Muverang);
        }

        protected override void ExecuteNextAction()
        {
            Finish();
        }
    }
}
