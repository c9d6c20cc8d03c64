/*
 * Base for appointment confirmation screens that also offer to add the booked appointment to the
 * device calendar. OnCreate logs the summary page to analytics, unparcels the appointment and a
 * process URL from the intent, builds the calendar helpers, and then asks for optional calendar
 * write and read permissions. Permission results are passed to RuntimePermission, and its
 * optional-success event builds a calendar event from the appointment and saves it. Pressing back
 * returns to the main menu instead of the booking steps.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Factories;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Confirmations.Base;
using ZalvaVel.Droid.DependencyInjection.Implementations;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Utilities;
using Android.Support.V7.App;
using ZalvaVel.Core.Business.Dtos.AppointmentService;

namespace ZalvaVel.Droid.Activities.Appointments.Base
{
    public abstract class BaseAppointmentConfirmationActivity : BaseConfirmationActivity
    {
        /// <summary>
        /// Read from the intent in OnCreate and left for subclasses; this class does not use it.
        /// </summary>
        protected string processUrl;
        protected AvailableAppointment appointment;

        private ZalvaVel.Core.Business.Factories.CalendarFactory calendarFactory;
        private CalendarService calendarService;

        private ZalvaVel.Core.Business.Contracts.Platform.IGoogleAnalyticsEvents googleAnalytics;

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            // The handler is subscribed before any permission is requested, so a grant cannot fire
            // before someone is listening.
            RuntimePermission.OnRequestedPermissionOptionalSuccess += PermissonRequested;

            googleAnalytics = ServiceLocator.Get<IGoogleAnalyticsEvents>();
            googleAnalytics.TrackAppPage(GoogleAnalyticsStrings.AppointmentSummaryAnalytics);

            // The appointment arrives as a parcel and is turned back into the model that the
            // calendar factory needs.
            appointment = ((AvailableAppointmentParcel)Intent.GetParcelableExtra(SharedKeys.AppointmentBundle)).Unparcel();
            processUrl = Intent.GetStringExtra(SharedKeys.WebParamBundle);

            calendarFactory = new CalendarFactory();
            calendarService = new CalendarService(this);

            // Called last so calendarFactory, calendarService and appointment are all set if the
            // success handler runs right away.
            ValidateCalendarPermission();
        }

        public override void OnBackPressed()
        {
            // Replaces the default back step, so the user cannot return to the booking screens
            // from the confirmation.
            GoToMainMenu();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Hands the raw results to RuntimePermission, which raises
            // OnRequestedPermissionOptionalSuccess when they succeed.
            RuntimePermission.OnRequestPermissionsResult(permissions, grantResults);
        }

        void ValidateCalendarPermission()
        {
            //Rf_introducir_caracteristicas_asistente_cita-apartado_4
            var permissionModels = new System.Collections.Generic.List<PermissionModel>();
            // Both calendar permissions share one request code and are marked not mandatory.
            permissionModels.Add(new PermissionModel
            {
                Name = Android.Manifest.Permission.WriteCalendar,
                Mandatory = false,
                RequestCode = ((int)PermissionRequestCodes.CalendarPermissionRequestOptionalTrigger),
                PermissionReason = PermissionStrings.Calendar
            });
            permissionModels.Add(new PermissionModel
            {
                Name = Android.Manifest.Permission.ReadCalendar,
                Mandatory = false,
                RequestCode = ((int)PermissionRequestCodes.CalendarPermissionRequestOptionalTrigger),
                PermissionReason = PermissionStrings.Calendar
            });

            RuntimePermission.RequestPermission(permissionModels);
        }

        /// <summary>
        /// The list of permissions passed in is ignored; any optional-success event leads to a
        /// save.
        /// </summary>
        void PermissonRequested(System.Collections.Generic.IEnumerable<PermissionModel> permissions)
        {
            SaveEventInCalendar();
        }

        void SaveEventInCalendar()
        {
            // The factory turns the appointment into a calendar request, and CalendarService,
            // built with this activity, writes it.
            var calendarEvent = calendarFactory.CreateCalendarRequest(appointment);
            calendarService.SaveEventToCalendar(calendarEvent);
        }
    }
}
