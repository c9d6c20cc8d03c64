/*
 * Adapts the shared available-appointments screen to external appointments. OnCreate reads the
 * branch code from the intent and resolves two view models before base.OnCreate runs. Fetching
 * availability and creating an appointment follow the same order: register the view model and its
 * callbacks with ViewModelManager, set the request, then start observing. Availability results are
 * checked against the selected date, sorted by date and shown in one pass. A successful creation
 * goes straight to the default confirmation screen.
 */
using Android.App;
using Android.Content.PM;
using Android.Support.V7.Widget;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.Business.Models.Payments;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.ViewModels.Health;

namespace ZalvaVel.Droid.Activities.Appointments
{
    /// <summary>
    /// SingleTop means a new launch while this screen is on top reuses this instance instead of
    /// stacking a second copy.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class AvailableExternalAppointmentsActivity : BaseAvailableAppointmentsActivity
    {
        private ExternalAvailabilityAppointmentViewModel externalAvailabilityAppointmentViewModel;
        private CreateExternalAppointmentViewModel createExternalAppointmentViewModel;
        /// <summary>
        /// Branch code taken from the launching intent and sent with the availability request.
        /// </summary>
        private string ramo;
        private AppointmentHelper appointmentHelper;

        protected override string AppointmentType
        {
            get
            {
                return AppointmentStrings.AppointmentTypeLabel;
            }
        }

        protected override string AppointmentPluralType
        {
            get
            {
                return AppointmentStrings.PluralAppointmentTypeLabel;
            }
        }

        protected override string AppointmentCreatedMessage
        {
            get
            {
                return AppointmentStrings.AppointmentCreatedMessage;
            }
        }

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            // The branch and helper are set before base.OnCreate runs, so overrides reached during
            // base setup already see them.
            ramo = Intent.GetStringExtra(SharedKeys.BranchBundle);
            appointmentHelper = new AppointmentHelper();
            InitViewModel();
            base.OnCreate(savedInstanceState);
        }

        private void InitViewModel()
        {
            // The `as` casts give null rather than throwing if GetViewModel returns an object of
            // another type.
            externalAvailabilityAppointmentViewModel = GetViewModel(typeof(ExternalAvailabilityAppointmentViewModel)) as ExternalAvailabilityAppointmentViewModel;
            createExternalAppointmentViewModel = GetViewModel(typeof(CreateExternalAppointmentViewModel)) as CreateExternalAppointmentViewModel;
        }

        protected override void FetchAvailableAppointment()
        {
            // The callbacks are registered before InitObserver, so a result arriving at once still
            // reaches AvailableAppointmentSuccess or AvailableAppointmentError.
            ViewModelManager.AddViewModel<BaseResponse<AvailableAppointmentsModel>>(externalAvailabilityAppointmentViewModel, AvailableAppointmentSuccess, AvailableAppointmentError);
            externalAvailabilityAppointmentViewModel.SetRequest(AppointmentModel, ramo);
            externalAvailabilityAppointmentViewModel.InitObserver();
        }

        protected override void CreateAppointment()
        {
            // The progress state stays up until a callback runs; on success the screen moves to
            // the confirmation instead of restoring the content.
            StateLayout.ShowProgress();
            ViewModelManager.AddViewModel<BaseResponse<AppointmentPayment>>(createExternalAppointmentViewModel, CreateAppointmentSuccess, CreateAppointmentError);
            createExternalAppointmentViewModel.SetRequest(SelectedAppointment, AppointmentModel);
            createExternalAppointmentViewModel.InitObserver();
        }

        /// <summary>
        /// The returned payment data is not read; any success leads to the same confirmation.
        /// </summary>
        protected override void CreateAppointmentSuccess(BaseResponse<AppointmentPayment> response)
        {
            GoToAppointmentDefaultConfirmation();
        }

        protected override void AvailableAppointmentSuccess(BaseResponse<AvailableAppointmentsModel> response)
        {
            // The date check gets the unsorted list, and sorting happens afterwards for display
            // only.
            CheckAvailabilityForSelectedDate(response.Data.Appointments);

            //Rf_introducir_caracteristicas-asistente_pedir_cita_externo-item_3-4
            //Rf_introducir_caracteristicas-asistente_pedir_cita_externo-item_3-7
            //Rf_introducir_caracteristicas-asistente_pedir_cita_externo-item_4-1
            var sortedSet = appointmentHelper.OrderAvailableAppointmentByDate(response.Data.Appointments);
            Adapter.UpdateData(sortedSet);

            // Detaching the load-more handler means later scrolls to the end of the list no longer
            // request more data after this result.
            ScrollListener.LoadMoreEvent -= ScrollListener_LoadMoreEvent;
            // Hides the loading row before the adapter is told to redraw, so it does not stay at
            // the bottom of the list.
            Adapter.ShowLoading(false);
            Adapter.NotifyDataSetChanged();
            StateLayout.ShowContent();
        }

        /// <summary>
        /// Template arguments in order: member first and last name joined by a space, chosen date,
        /// chosen hour, professional's city, professional's name.
        /// </summary>
        protected override string GetConfirmationMessage(string selectedDate, string selectedHour)
        {
            //Rf_introducir_caracteristicas-asistente_pedir_cita_externo-item_4-3
            //Rf_introducir_caracteristicas-asistente_pedir_cita_externo-item_4-6
            //Rf_introducir_caracteristicas-asistente_pedir_cita_externo-item_4-9
            return string.Format(AppointmentStrings.CreateExternalAppointmentConfirmationMessage, string.Format($"{AppointmentModel.Member.Name} {AppointmentModel.Member.LastName}"), selectedDate, selectedHour, SelectedAppointment.ProfessionalCityName, SelectedAppointment.ProfessionalName);
        }

        protected override string GetConfirmationTitle()
        {
            // The title combines this screen's singular type label with the name of the chosen
            // service.
            return string.Format(AppointmentStrings.CreateAppointmentConfirmationTitle, AppointmentType, AppointmentModel.Service.Name);
        }

        protected override Adapters.Health.BaseAvailableAppointmentAdapter GetReciclerViewAdapter(LinearLayoutManager layoutManager)
        {
            // Supplies the external-appointment adapter that the base class places in its list.
            return new Adapters.Health.AvailableExternalAppointmentsAdapter(layoutManager);
        }

        protected override void SetData()
        {
            //Rf_introducir_caracteristicas-asistente_pedir_cita_externo-item_3-1
            //Rf_introducir_caracteristicas-asistente_pedir_cita_externo-item_3-10
            //Rf_introducir_caracteristicas-asistente_pedir_cita_externo-item_3-9
            MaxDate = null;
        }
    }
}
