/*
 * Portrait, single-top crash assistance form. It keeps the base form's behaviour and changes only
 * two things: back simply closes the screen, and the negative button targets the main menu
 * activity by its type name.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Assistance.Base;
using ZalvaVel.Droid.Activities.Navigation;

namespace ZalvaVel.Droid.Activities.Assistance
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class CrashAssistanceHomeFormActivity : BaseCrashAssistanceFormActivity
    {
        protected override string OnNegativeButton => typeof(MainMenuActivity).ToString();

        protected override void ConfigOnBackPressed() => Finish();
    }
}
