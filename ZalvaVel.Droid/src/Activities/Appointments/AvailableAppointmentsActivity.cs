using Android.App;
using Android.Content.PM;
using Android.Support.V7.Widget;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Payments;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Health;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Parcelables;

namespace ZalvaVel.Droid.Activities.Appointments
{
    /// <summary>
    /// Lists and books open in-person slots. A booking with a copayment goes on to pay it; one without
    /// goes to the default confirmation.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class AvailableAppointmentsActivity : BaseAvailableAppointmentsActivity
    {
        protected override string AppointmentType => AppointmentStrings.AppointmentTypeLabel;

        protected override string AppointmentPluralType => AppointmentStrings.PluralAppointmentTypeLabel;

        protected override string AppointmentCreatedMessage => AppointmentStrings.AppointmentCreatedMessage;

        protected override void SetData()
        {
        }

        protected override BaseAvailableAppointmentAdapter GetReciclerViewAdapter(LinearLayoutManager layoutManager)
        {
            return new AvailableAppointmentsAdapter(layoutManager);
        }

        protected override string GetConfirmationTitle()
        {
            return string.Format(AppointmentStrings.CreateAppointmentConfirmationTitle, AppointmentType, AppointmentModel.Service.Name);
        }

        protected override string GetConfirmationMessage(string selectedDate, string selectedHour)
        {
            return string.Format(AppointmentStrings.CreateExternalAppointmentConfirmationMessage, AppointmentModel.Member.Name + " " + AppointmentModel.Member.LastName,
                selectedDate, selectedHour, SelectedAppointment.HeadquarterName, SelectedAppointment.ProfessionalName);
        }

        protected override void CreateAppointmentSuccess(BaseResponse<AppointmentPayment> response)
        {
            if (response.Data == null || response.Data.Value <= zero)
            {
                GoToAppointmentDefaultConfirmation();
                return;
            }

            var extras = GetConfirmationExtras();
            extras.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(CreatePaymentConfirmationStatus(response.Data)));
            extras.PutString(SharedKeys.AppointmentPayment, JsonConvert.SerializeObject(response.Data));
            IntentHelper.Navigate(ActionType.Activity, typeof(AppointmentPaymentConfirmationActivity), extras);
        }
    }
}
