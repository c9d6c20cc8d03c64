using Android.App;
using Android.Content.PM;
using Android.Views;
using ZalvaVel.Droid.Activities.Assistance.Base;
using ZalvaVel.Droid.Activities.Navigation;

namespace ZalvaVel.Droid.Activities.Assistance
{
    /// <summary>
    /// The accident report of the mobility menu; "not now" goes back to that menu.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize, LaunchMode = LaunchMode.SingleTop)]
    public class CrashAssistanceFormActivity : BaseCrashAssistanceFormActivity
    {
        protected override string OnNegativeButton => typeof(MobilityMenuActivity).ToString();

        protected override void ConfigOnBackPressed() => Finish();
    }
}
