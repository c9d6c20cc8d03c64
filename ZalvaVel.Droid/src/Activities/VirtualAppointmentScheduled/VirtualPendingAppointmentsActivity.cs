/*
 * Shows the pending virtual appointments of FamilyMember and opens the detail of a chosen one. The
 * list is fetched on every OnStart, so it reloads each time the screen becomes visible again,
 * including after returning from the detail screen. A non-empty result is ordered by date, gets
 * EmptyItem appended last and is pushed into the adapter; a null or empty result shows a
 * no-appointments state, and an error shows a generic error state with the exception message. A
 * tracking transaction starts in OnCreate and is stopped both when an appointment is opened and on
 * back navigation. Back, from the device or the toolbar, reopens the virtual appointment family
 * group screen.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using System.Linq;
using ZalvaVel.Core.Resources;
using System;
using Android.Content.PM;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Core.Business.Dtos.Reports;
using ZalvaVel.Droid.ViewModels.Health;
using ZalvaVel.Droid.Activities.Appointments;
using ZalvaVel.Droid.Activities.Appointments.Base;

namespace ZalvaVel.Droid.Activities.VirtualAppointmentScheduled
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]

    public class VirtualPendingAppointmentsActivity : BasePendingAppointmentsActivity
    {
        VirtualPendingAppointmentViewModel pendingAppointmentViewModel;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Started once per creation; both exits in ConfiAdapter_OnItemClick and
            // ConfigOnBackPressed stop it.
            AXATrackingEvents.StartTransaction(Core.Resources.TrackEventsStrings.AppointmentsTransaction);
            Cheeseknife.Inject(this);
        }

        protected override void OnStart()
        {
            base.OnStart();
            // Fetching here instead of in OnCreate refreshes the list whenever the activity
            // returns to the foreground.
            FetchVirtualPendingAppointment();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The toolbar item uses the same navigation as back instead of only finishing.
            ConfigOnBackPressed();
            return true;
        }

        private void FetchVirtualPendingAppointment()
        {
            StateLayout.ShowProgress();
            // The new-appointment button is hidden while this list loads.
            NewAppointmentButton.Visibility = ViewStates.Gone;
            pendingAppointmentViewModel = GetViewModel(typeof(VirtualPendingAppointmentViewModel)) as VirtualPendingAppointmentViewModel;

            ViewModelManager.AddViewModel(pendingAppointmentViewModel,
                VirtualPendingAppointmentSuccess,
                VirtualPendingAppointmentError);

            pendingAppointmentViewModel.SetRequest(FamilyMember);
            pendingAppointmentViewModel.InitObserver();
        }

        private void VirtualPendingAppointmentSuccess(BaseResponse<PendingAppointmentListResponse> response)
        {
            StateLayout.ShowContent();
            // For example, a null response, null Data, null Appointments or an empty list all fall
            // through to the no-appointments state.
            if (response?.Data?.Appointments != null && response.Data.Appointments.Any())
            {
                LoadVirtualPendingAppointment(response.Data);
                return;
            }
            // Arguments go in the order image, message, then title.
            ShowErrorState(StateLayout, Resource.Drawable.ic_error_tecnical, AppointmentStrings.NoMessageVirtualPendingAppointments, AppointmentStrings.NoTitleVirtualPendingAppointments);
        }

        protected override void ConfiAdapter_OnItemClick(object sender, int position)
        {
            // The clicked position is mapped to its appointment through the adapter, whose data is
            // the date-ordered list with EmptyItem appended last.
            var data = Adapter.GetAppointmentAtPosition(position);

            var bundle = new Bundle();
            bundle.PutParcelable(SharedKeys.AppointmentBundle, new PendingAppointmentParcel(data));
            bundle.PutParcelable(SharedKeys.MemberGroupBundle, new HealthMemberParcel(FamilyMember));
            // Tells the detail screen that the appointment is virtual.
            bundle.PutBoolean(SharedKeys.IsVirtualAppointment, true);

            var flags = new System.Collections.Generic.List<ActivityFlags>()
            {
                ActivityFlags.SingleTop,
                ActivityFlags.NewTask
            };

            AXATrackingEvents.StopTransaction(Core.Resources.TrackEventsStrings.AppointmentsTransaction);
            // Opens the detail for a result under the MasterDetail request code, with SingleTop
            // and NewTask flags.
            IntentHelper.Navigate(Models.Enumerations.ActionType.ActivityForResult, typeof(DetailVirtualAppointmentActivity), bundle, flags, (int)(Behaviors.Request.MasterDetail));
        }

        protected override void ConfigOnBackPressed()
        {
            var flags = new System.Collections.Generic.List<ActivityFlags>()
            {
                ActivityFlags.SingleTop,
            };
            AXATrackingEvents.StopTransaction(Core.Resources.TrackEventsStrings.AppointmentsTransaction);
            // With SingleTop, an existing family group activity already on top of the task is
            // reused instead of a new one being created.
            IntentHelper.Navigate(Models.Enumerations.ActionType.Activity, typeof(VirtualAppointmentFamilyGroupActivity), null, flags, -1);
        }

        private void VirtualPendingAppointmentError(Exception exception)
        {
            ShowErrorState(StateLayout, Resource.Drawable.ic_error_generic, exception.Message, null);
        }

        private void LoadVirtualPendingAppointment(PendingAppointmentListResponse response)
        {
            // EmptyItem is added after ordering, so it always stays at the end of the adapter
            // data.
            var data = AppointmentHelper.OrderPendingAppointmentByDate(response).ToList();
            data.Add(EmptyItem);
            Adapter.UpdateData(data);
        }
    }
}
