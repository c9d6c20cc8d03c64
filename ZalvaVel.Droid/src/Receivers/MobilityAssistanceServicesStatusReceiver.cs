/*
 * Mobility-assistance variant of the status receiver. The confirmation's next activity is the
 * mobility information screen, and its negative button leads to the mobility menu. Both are given
 * as full type names, with a separate pair of created and not-created images.
 */
using Android.App;
using Android.Content;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Assistance;
using ZalvaVel.Droid.Activities.Confirmations;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Util.Constants;

namespace ZalvaVel.Droid.Receivers
{
    [BroadcastReceiver(Enabled = true)]
    public class MobilityAssistanceServicesStatusReceiver : BaseServiceStatusBroadcastReceiver
    {
        protected override string HistoricalActivity => typeof(MobilityAssistanceInformationActivity).ToString();

        protected override string OnNegativeButton => typeof(MobilityMenuActivity).ToString();

        protected override int ImageResourceCreated => 2131165276;

        protected override int ImageResourceNotCreated => 2131165277;
    }
}
