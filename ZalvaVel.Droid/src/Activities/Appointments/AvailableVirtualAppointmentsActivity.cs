/*
 * The virtual-appointment version of the available appointments list. It supplies the labels, the
 * adapter, and the confirmation title and message. After an appointment is created,
 * CreateAppointmentSuccess checks whether the member's basic data is complete. If the check
 * succeeds, the server message is stored as AppointmentCreatedMessage and the default confirmation
 * is shown. If it fails, the exception type picks the screen: a contact-data error leads to a web
 * action, a personal-data error to an email action, and anything else to a plain acknowledgment.
 */
using System;
using Android.App;
using Android.Content.PM;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Models.Payments;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Health;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.ViewModels.Health;
using Android.OS;
using Android.Support.V7.Widget;
using ZalvaVel.Droid.Activities.Confirmations;

namespace ZalvaVel.Droid.Activities.Appointments
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleInstance)]
    public class AvailableVirtualAppointmentsActivity : BaseAvailableAppointmentsActivity
    {
        protected override string AppointmentType => AppointmentStrings.VirtualAppointmentTypeLabel;

        protected override string AppointmentPluralType => AppointmentStrings.PluralVirtualAppointmentTypeLabel;

        /// <summary>
        /// This stays null until BasicDataCompleteSuccess stores the server's message.
        /// </summary>
        protected override string AppointmentCreatedMessage => appointmentCreatedMessage;

        private IsBasicDataCompleteViewModel isBasicDataCompleteViewModel;

        private string appointmentCreatedMessage;

        /// <summary>
        /// Adds the status to the caller's bundle in place, so any keys the target screen reads
        /// must already be in the bundle when this is called.
        /// </summary>
        private void NavigateToConfirmationScreen(ConfirmationStatus confirmationErrorStatus, Type activityType, Bundle extras)
        {
            extras.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationErrorStatus));
            IntentHelper.Navigate(ActionType.Activity, activityType, extras);
        }

        private void ShowTechnicalError(Bundle extras, Exception exception)
        {
            // Only a positive Agree button is given, so NegativeButtonTitle keeps its null
            // default.
            var errorStatus = GetBasicErrorConfirmation(AppointmentStrings.CreatedAppointmentWithPendingStepTitle, exception.Message, CommonStrings.Agree);
            Type type = typeof(DefaultActionConfirmationActivity);
            NavigateToConfirmationScreen(errorStatus, type, extras);
        }

        private void ShowPersonalError(Bundle extras, PersonalDataException personalException)
        {
            var errorStatus = GetBasicErrorConfirmation(personalException.Title, personalException.Message, AppointmentStrings.SendMailStepButton, AppointmentStrings.DoItInOtherMoment);
            // These are the recipient and subject that AppointmentEmailActionConfirmationActivity
            // reads in OnCreate.
            extras.PutStringArray(SharedKeys.SendTo, new[] { CommonStrings.CustomerEmail });
            extras.PutString(SharedKeys.Subject, AppointmentStrings.PersonalDataSubject);
            Type type = typeof(AppointmentEmailActionConfirmationActivity);
            NavigateToConfirmationScreen(errorStatus, type, extras);
        }

        private void ShowContactError(Bundle extras, ContactInformationException contactException)
        {
            var errorStatus = GetBasicErrorConfirmation(contactException.Title, contactException.Message, AppointmentStrings.CreatedAppointmentWithPendingStepButton, AppointmentStrings.DoItInOtherMoment);
            // The web confirmation screen forwards the whole bundle to the web navigation, so the
            // address travels under WebParamBundle.
            extras.PutString(SharedKeys.WebParamBundle, Urls.ZalvaVel);
            Type type = typeof(AppointmentWebActionConfirmationActivity);
            NavigateToConfirmationScreen(errorStatus, type, extras);
        }

        private ConfirmationStatus GetBasicErrorConfirmation(string title, string message, string possitiveTitle, string negativeTitle = null)
        {
            // Every error status built here uses the same icon and disables back press; only the
            // title, the message and the button labels vary.
            return new ConfirmationStatus
            {
                ImageResource = Resource.Drawable.okSuccessful_icn,
                Title = title,
                Message = message,
                PosstiveButtonTitle = possitiveTitle,
                NegativeButtonTitle = negativeTitle,
                DisableBackPressed = true
            };
        }

        protected override void SetData()
        {
            ToolbarTitle.Text = AppointmentStrings.CreateVirtualAppointment;
        }

        protected override void CreateAppointmentSuccess(BaseResponse<AppointmentPayment> response)
        {
            // The check uses the member's document type and number, and its callbacks are
            // registered before the observer is started.
            isBasicDataCompleteViewModel = GetViewModel(typeof(IsBasicDataCompleteViewModel)) as IsBasicDataCompleteViewModel;
            ViewModelManager.AddViewModel(isBasicDataCompleteViewModel, BasicDataCompleteSuccess, BasicDataCompleteError);
            isBasicDataCompleteViewModel.SetRequest(AppointmentModel.Member.DocumentType, AppointmentModel.Member.DocumentNumber);
            isBasicDataCompleteViewModel.InitObserver();
        }

        protected override string GetConfirmationMessage(string selectedDate, string selectedHour)
        {
            // Format arguments in order: the member's first and last name joined by a space, the
            // selected date, the selected hour, then the professional's name.
            string message = string.Format(AppointmentStrings.CreateVirtualAppointmentConfirmationMessage,
                            string.Format(AppointmentModel.Member.Name + " " + AppointmentModel.Member.LastName),
                            selectedDate, selectedHour, SelectedAppointment.ProfessionalName);

            return message;
        }

        protected override BaseAvailableAppointmentAdapter GetReciclerViewAdapter(LinearLayoutManager layoutManager)
        {
            return new AvailableVirtualAppointmentAdapter(layoutManager);
        }

        private void BasicDataCompleteError(Exception exception)
        {
            // GetConfirmationExtras comes from the base class; each branch below adds its own keys
            // to this one bundle.
            Bundle extras = GetConfirmationExtras();

            // Cases are tested in order; any exception that is neither of the two data exceptions
            // falls to the technical error screen.
            switch (exception)
            {
                case ContactInformationException contactException:
                    ShowContactError(extras, contactException);
                    break;
                case PersonalDataException personalException:
                    ShowPersonalError(extras, personalException);
                    break;
                default:
                    ShowTechnicalError(extras, exception);
                    break;
            }
        }

        private void BasicDataCompleteSuccess(BaseResponse<ValidateDataResponse> response)
        {
            // The message is stored first, so AppointmentCreatedMessage returns it from then on.
            appointmentCreatedMessage = response.Data.Message;
            GoToAppointmentDefaultConfirmation();
        }

        protected override string GetConfirmationTitle()
        {
            // The first placeholder takes the type label and the second takes the selected
            // service's name.
            string title = string.Format(AppointmentStrings.CreateVirtualAppointmentConfirmationTitle, AppointmentType, AppointmentModel.Service.Name);
            return title;
        }
    }
}
