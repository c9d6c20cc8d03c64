using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Parcelables;

namespace ZalvaVel.Droid.Activities.Assistance.ServiceDetail
{
    /// <summary>
    /// The details of one mobility service, from the case passed by the timeline.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class AssistanceDetailMobilityActivity : BaseActivity
    {
        protected ExpedientData expedient;

        [InjectView(Resource.Id.detailPlate)]
        protected TextView plate;

        [InjectView(Resource.Id.detailStatus)]
        protected TextView status;

        [InjectView(Resource.Id.detailOrigin)]
        protected TextView origin;

        [InjectView(Resource.Id.detailDestination)]
        protected TextView destination;

        [InjectView(Resource.Id.detailTechnician)]
        protected TextView technician;

        [InjectView(Resource.Id.detailDate)]
        protected TextView date;

        protected override int LayoutResource => Resource.Layout.activity_assistance_detail;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override bool EnableBackNavigation => true;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            expedient = ((ExpedientDataParcel)Intent.GetParcelableExtra(SharedKeys.ExpedientDataBundle)).Unparcel();
            ShowExpedient();
        }

        protected virtual void ShowExpedient()
        {
            TitleBar = expedient.ServiceName;
            SupportActionBar.Subtitle = $"{AssistanceStrings.ExpedientAbbreviation}: {expedient.AssistanceId}";
            plate.Text = $"{MobilityStrings.Plate}: {expedient.Plate}";
            status.Text = expedient.StatusName;
            origin.Text = $"{AssistanceStrings.ServiceLocation}: {expedient.OriginAddress}";
            destination.Text = expedient.DestinationAddress;
            destination.Visibility = string.IsNullOrEmpty(expedient.DestinationAddress) ? ViewStates.Gone : ViewStates.Visible;
            technician.Text = expedient.TechnicalName;
            date.Text = string.IsNullOrEmpty(expedient.DateAppointment) ? expedient.DateRequest : expedient.DateAppointment;
        }
    }
}
