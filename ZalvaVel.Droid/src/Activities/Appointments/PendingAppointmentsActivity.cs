/*
 * Lists a family member's pending appointments and lets the user open one or start a new booking.
 * Each start of the activity runs a chain of three view-model requests: pending appointments, then
 * the member's plans, then the appointment types for those plans. Only the last success shows the
 * list or an empty state and reveals the new-appointment button, and isEmptyAppointments carries
 * the first result to that step. Tapping an appointment opens a detail screen chosen by its
 * schedule type. Picking a type in the bottom sheet routes by plan code to a form, a type menu or
 * a vaccination confirmation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Appointments.Base;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.CustomComponents;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.ViewModels.Health;

namespace ZalvaVel.Droid.Activities.Appointments
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class PendingAppointmentsActivity : BasePendingAppointmentsActivity
    {
        /// <summary>
        /// Holds the types in the same order as appointmentsTypeBottom, so one bottom-sheet
        /// position indexes both.
        /// </summary>
        IEnumerable<AppointmentType> appointmentsType;
        private IEnumerable<SelectionListItem> appointmentsTypeBottom;
        private PendingAppointmentViewModel pendingAppointmentViewModel;
        private AppointmentTypeViewModel appointmentTypeViewModel;
        private ConfirmationBottomSheetFragment confirmationBottomSheet;
        private ActionModeCallback actionModeCallback;
        private ActionMode actionMode;
        private AppointmentPlansViewModel plansViewModel;
        /// <summary>
        /// Set by PendingAppointmentSuccess and read by AppointmentTypeSuccess to choose between
        /// the content and the empty state.
        /// </summary>
        private bool isEmptyAppointments = false;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            AXATrackingEvents.StartTransaction("APPOINTMENTSTRANSACTION");
            // Created once here and reused by every FetchAppointmentType call, while the other
            // view models are obtained anew on each fetch.
            appointmentTypeViewModel = GetViewModel(typeof(AppointmentTypeViewModel)) as AppointmentTypeViewModel;
            SetBottomSheet();
            SetEventButton();
        }

        protected override void OnStart()
        {
            base.OnStart();
            // Runs on every start, so returning from a detail or form screen reloads the whole
            // chain.
            FetchPendingAppointment();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every options item goes to the family group screen instead of the default back
            // behaviour.
            ConfigOnBackPressed();
            return true;
        }

        private void SetBottomSheet()
        {
            confirmationBottomSheet = ConfirmationBottomSheetFragment.NewInstance(AppointmentStrings.CancelAppointment,AppointmentStrings.CancelAppointmentsMessage, null,null);
            confirmationBottomSheet.OnPositiveButton += ConfirmationBottomSheet_OnPositiveButton;
        }

        private void FetchPendingAppointment()
        {
            StateLayout.ShowProgress();
            // Hidden until AppointmentTypeSuccess has loaded the types, so the picker cannot open
            // before appointmentsTypeBottom is built.
            NewAppointmentButton.Visibility = ViewStates.Gone;
            pendingAppointmentViewModel = GetViewModel(typeof(PendingAppointmentViewModel)) as PendingAppointmentViewModel;
            ViewModelManager.AddViewModel(pendingAppointmentViewModel, PendingAppointmentSuccess, PendingAppointmentError);
            pendingAppointmentViewModel.SetRequest(FamilyMember);
            pendingAppointmentViewModel.InitObserver();
        }

        private void FetchAppointmentType(IEnumerable<Plan> plans)
        {
            appointmentTypeViewModel.SetRequest(plans);
            ViewModelManager.AddViewModel(appointmentTypeViewModel, AppointmentTypeSuccess, AppointmentTypeError);
            appointmentTypeViewModel.InitObserver();
        }

        private void LoadPendingAppointment(PendingAppointmentListResponse response)
        {
            // The helper orders the appointments by date, then the base class's EmptyItem is added
            // as the final row before the adapter is updated.
            var list = AppointmentHelper.OrderPendingAppointmentByDate(response).ToList();
            list.Add(EmptyItem);
            Adapter.UpdateData(list);
        }

        private void LoadAppointmentsType(IEnumerable<AppointmentType> response)
        {
            appointmentsType = response;
            // ConvertAll keeps the order, so row n in the sheet describes element n of
            // appointmentsType. Each image name is resolved to a resource id here.
            appointmentsTypeBottom = appointmentsType.ToList().ConvertAll(x => new SelectionListItem
            {
                Title = x.PlanName,
                DefaultImageResource = ResourceHelper.GetResourceIdentifier(x.ImageResource),
                DefaultImageHexColor = x.ImageHexColor,
            });
        }

        private void SetEventButton()
        {
            NewAppointmentButton.Click += OnNewAppointmentClick;
        }

        void OnNewAppointmentClick(Object sender, EventArgs args)
        {
            // The sheet lists appointmentsTypeBottom, and its clicks reach
            // RecyclerBottomSheet_OnItemClick with the tapped position.
            var dialog = CommonRecyclerBottomSheetFragment.NewInstance(AppointmentStrings.SelectAnAppointmentType, appointmentsTypeBottom, -1, RecyclerViewType.VerticalList);
            dialog.OnItemClick += RecyclerBottomSheet_OnItemClick;
            dialog.Show(SupportFragmentManager, null);
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Appointments, GoogleAnalyticsStrings.NewAppoiment, GoogleAnalyticsStrings.NewAppoiment);
        }

        protected override void ConfiAdapter_OnItemClick(object sender, int position)
        {
            var data = Adapter.GetAppointmentAtPosition(position);
            var extras = new Bundle();
            extras.PutParcelable(SharedKeys.AppointmentBundle, new PendingAppointmentParcel(data));
            extras.PutParcelable(SharedKeys.MemberGroupBundle, new HealthMemberParcel(FamilyMember));
            // These flags and request code 1 go to IntentHelper together with the selected
            // appointment and the current family member.
            var listFlags = new List<ActivityFlags>() { ActivityFlags.ClearTop, ActivityFlags.ReorderToFront };
            Type direction = typeof(DetailAppointmentActivity);
            // Appointments of the Custom schedule type open the virtual detail screen; every other
            // type opens the regular one.
            if (data.AppointmentTypeToSchedule == AppointmentTypeToSchedule.Custom)
            {
                direction = typeof(DetailVirtualAppointmentActivity);
            }
            IntentHelper.Navigate(ActionType.ActivityForResult, direction, extras, listFlags, 1);
        }

        protected override void ConfigOnBackPressed()
        {
            var listFlags = new List<ActivityFlags>() { ActivityFlags.ClearTop };
            // With ClearTop, if the family group screen is already in the task, the activities
            // above it, this one included, are closed.
            IntentHelper.Navigate(ActionType.Activity, typeof(PendingAppointmentFamilyGroupActivity), flags: listFlags);
        }

        private void ActionModeCallback_OnCancelOperation(object sender, bool refreshData)
        {
            actionModeCallback.OnCancelOperation -= ActionModeCallback_OnCancelOperation;
            actionModeCallback.OnConfirmOperation -= ActionModeCallback_OnConfirmOperation;
            actionModeCallback = null;
            actionMode.Finish();
            actionMode = null;
            // Only a true refreshData reloads the adapter; the bottom sheet's positive button
            // passes false.
            if (refreshData)
                Adapter.RefreshData();
        }

        private void ActionModeCallback_OnConfirmOperation(object sender, EventArgs e)
        {
            confirmationBottomSheet.Show(SupportFragmentManager, null);
        }

        private void ConfirmationBottomSheet_OnPositiveButton(object sender, EventArgs e)
        {
            ActionModeCallback_OnCancelOperation(this,false);
        }

        private void RecyclerBottomSheet_OnItemClick(object sender, int position)
        {
            // The position indexes appointmentsType directly. For example, position 2 picks the
            // third type, which matches the third row of the sheet.
            var model = new AppointmentModel { Member = FamilyMember, AppointmentType = appointmentsType.ElementAt(position) };
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.NewAppoiment, model.AppointmentType.PlanName,
                model.AppointmentType.PlanName);
            var extras = new Bundle();
            extras.PutParcelable(SharedKeys.AppointmentBundle, new AppointmentModelParcel(model));
            // Plan codes are matched exactly against three fixed strings, and any other code opens
            // the standard appointment form. The extras built above are used by every branch
            // except the vaccination one.
            if (model.AppointmentType.PlanCode == "MOVILSURA")
            {
                IntentHelper.Navigate(ActionType.Activity, typeof(AppointmentTypeActivity), extras);
            }
            else if (model.AppointmentType.PlanCode == "MOVILSURAEXTERNA")
            {
                IntentHelper.Navigate(ActionType.Activity, typeof(CreateExternalAppointmentFormActivity), extras);
            }
            else if(model.AppointmentType.PlanCode == "EPSVACCINATION")
            {
                // The vaccination branch sends only a confirmation bundle, not the appointment
                // model.
                Bundle confBundle = CreateVaccinationModel();
                IntentHelper.Navigate(ActionType.Activity, typeof(Confirmations.VaccinationConfirmationActivity), SetPredecessorInformation(confBundle));
            }
            else
            {
                IntentHelper.Navigate(ActionType.Activity, typeof(CreateAppointmentFormActivity), extras);
            }
        }

        private Bundle SetPredecessorInformation(Bundle extras)
        {
            // Passes on whether this screen was reached with FromCovidWorld set; a missing extra
            // reads as false.
            extras.PutBoolean(SharedKeys.FromCovidWorld, Intent.GetBooleanExtra(SharedKeys.FromCovidWorld, false));
            return extras;
        }

        private Bundle CreateVaccinationModel()
        {
            // Back navigation stays enabled on this confirmation.
            var confirmationStatus = new Models.Navigation.ConfirmationStatus()
            {
                Title = AppointmentStrings.VaccinationConfirmationTitle,
                Message = AppointmentStrings.VaccinationConfirmationDescription,
                ImageResource = Resource.Drawable.ic_doctor,
                PosstiveButtonTitle = CommonStrings.Agree,
                ToolbarTitle = AppointmentStrings.VaccinationTitle,
                DisableBackPressed = false,
            };

            var extras = new Bundle();
            extras.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationStatus));
            return extras;
        }

        private void PendingAppointmentSuccess(BaseResponse<PendingAppointmentListResponse> response)
        {
            // A null Data, a null list and an empty list all count as no appointments, and in that
            // case the adapter is left as it was.
            if (response.Data != null && response.Data.Appointments != null && response.Data.Appointments.Any())
            {
                LoadPendingAppointment(response.Data);
                isEmptyAppointments = false;
            }
            else
            {
                isEmptyAppointments = true;
            }

            // Runs in both branches, so errors reported by the service appear as a dialog with the
            // first error's message, even when appointments were found.
            ShowMissingAppoinmentDialog(response);

            // The chain continues whatever the outcome, so the new-appointment button still
            // becomes available when the member has no pending appointments.
            FetchAppointmentPlans();
        }

        private void ShowMissingAppoinmentDialog(BaseResponse<PendingAppointmentListResponse> response)
        {
            if (response.Data != null && response.Data.Errors != null && response.Data.Errors.Any())
            {
                ShowErrorDialog(response.Data.Errors.First().Message);
            }
        }

        private void FetchAppointmentPlans()
        {
            plansViewModel = GetViewModel(typeof(AppointmentPlansViewModel)) as AppointmentPlansViewModel;
            ViewModelManager.AddViewModel(plansViewModel, AppoitnmentPlansSuccess, AppoitnmentPlansError);
            plansViewModel.SetRequest(FamilyMember);
            plansViewModel.InitObserver();
        }

        private void AppoitnmentPlansSuccess(BaseResponse<IEnumerable<Core.Business.Dtos.Plan>> response)
        {
            // The plans returned go straight into the appointment-type request.
            FetchAppointmentType(response.Data);
        }

        private void AppoitnmentPlansError(Exception exception)
        {
            // A failure at any step of the chain replaces the list with the general error
            // illustration and the exception message. The new-appointment button stays hidden,
            // because only AppointmentTypeSuccess reveals it.
            ShowErrorState(StateLayout, Resource.Drawable.illu_general_error, exception.Message, null);
        }

        private void PendingAppointmentError(Exception exception)
        {
            ShowErrorState(StateLayout, Resource.Drawable.illu_general_error, exception.Message, null);
        }

        private void AppointmentTypeError(Exception exception)
        {
            ShowErrorState(StateLayout, Resource.Drawable.illu_general_error, exception.Message, null);
        }

        private void AppointmentTypeSuccess(BaseResponse<IEnumerable<AppointmentType>> response)
        {
            LoadAppointmentsType(response.Data);
            // Made visible only here, once OnNewAppointmentClick has a type list to show.
            NewAppointmentButton.Visibility = ViewStates.Visible;
            if (!isEmptyAppointments)
            {
                StateLayout.ShowContent();
            }
            else
            {
                // With no pending appointments, the state layout shows the clock illustration with
                // the empty-state message and title instead of the list.
                ShowErrorState(StateLayout, Resource.Drawable.illu_clock, AppointmentStrings.PendingAppointmentsMessage , AppointmentStrings.NoPendingAppointments);
            }
        }
    }
}
