/*
 * Home-assistance variant of the status receiver. Its confirmation offers the home-assistance
 * information screen as the next activity and the home menu for the negative button. Both are
 * passed as the type's full name from ToString, along with this receiver's own pair of image
 * resources.
 */
using Android;
using Android.App;
using Android.Content;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Confirmations;
using ZalvaVel.Droid.Activities.HomeAssistance;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Util.Constants;

namespace ZalvaVel.Droid.Receivers
{
    [BroadcastReceiver(Enabled = true)]
    public class HomeAssistanceServicesStatusBroadcastReceiver : BaseServiceStatusBroadcastReceiver
    {
        protected override string HistoricalActivity => typeof(HomeAssistanceInformationActivity).ToString();

        protected override string OnNegativeButton => typeof(HomeMenuActivity).ToString();

        protected override int ImageResourceCreated => 2131165364;

        protected override int ImageResourceNotCreated => 2131165365;
    }
}
