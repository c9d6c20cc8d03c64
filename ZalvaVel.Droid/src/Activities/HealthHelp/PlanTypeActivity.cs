/*
 * Plan type list launched as a single instance in portrait, with all of its behaviour taken from
 * BasePlanTypeActivity.
 */
namespace ZalvaVel.Droid.Activities.HealthHelp
{
    using Android.App;
    using Android.Content.PM;
    using Android.OS;
    using Android.Runtime;
    using Android.Views;
    using Android.Widget;
    using Com.Lilarcor.Cheeseknife;
    using ZalvaVel.Core.Resources;
    using ZalvaVel.Droid.Activities.HealthHelp.Base;
    using ZalvaVel.Droid.Activities.Navigation;
    using ZalvaVel.Droid.Adapters.HealthHelp;
    using ZalvaVel.Droid.Factories.VirtualAttention;
    using ZalvaVel.Droid.Models.Enumerations;
    using MenuItem = ZalvaVel.Droid.Models.Navigation.MenuItem;

    [Activity(
        LaunchMode = LaunchMode.SingleInstance,
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class PlanTypeActivity : BasePlanTypeActivity
    {
        /// <summary>
        /// Keeps the default Back behaviour and returns to the previous screen, unlike
        /// PlanTypeDeepLinkActivity, which routes the user to the health menu.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
        }
    }
}
