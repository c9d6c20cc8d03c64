/*
 * Menu action that asks PbsProcedureViewModel whether the user may continue. A true response leads
 * to the pending family-group appointment screen; a false response leads to an end-of-action
 * confirmation screen with a message. PerformAction first stores the activity, StateLayout,
 * ViewModelManager and IntentHelper. It then registers the handlers, shows progress and starts the
 * view model. Both outcomes restore the content with viewDelay after navigating.
 */
using Com.Avorionsoft.View.Progressviewlib;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.Activities.Appointments;
using ZalvaVel.Droid.Activities.Confirmations;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.ObservableViewModel;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.HealthHelp;
using System;


namespace ZalvaVel.Droid.CustomComponents.MenuEvents
{
    public class VaccinationAppointmentEvent : IMenuItemEvent
    {
        private PbsProcedureViewModel pbsProcedureViewModel;
        private BaseActivity activity;
        private StateLayout stateLayout;
        private ViewModelManager viewModelManager;
        private IntentHelper intentHelper;
        /// <summary>
        /// Passed to ShowContent on both the success and the error path.
        /// </summary>
        private const int viewDelay = 400;

        private void InitFamilyGroupViewModel()
        {
            pbsProcedureViewModel = activity.GetViewModel(typeof(PbsProcedureViewModel)) as PbsProcedureViewModel;
            // The handlers are registered before InitObserver starts the work, so a result has
            // somewhere to go. The progress shown next stays until one of them calls ShowContent.
            viewModelManager.AddViewModel(pbsProcedureViewModel, PbsProcedureSuccess, PbsProcedureError);
            stateLayout.ShowProgress();
            pbsProcedureViewModel.InitObserver();
        }

        private void PbsProcedureError(Exception exception)
        {
            // The exception's message is not shown; the user always gets the generic error text.
            var confirmationStatus = BuildConfirmationStatusModel(ExceptionStrings.AnErrorHasOcurred, Resource.Drawable.crossSquareCircle);
            GoToEndActionActivity(confirmationStatus);
            stateLayout.ShowContent(viewDelay);
        }

        private void PbsProcedureSuccess(BaseResponse<bool> response)
        {
            // Data true means the user may go on; the bundle marks the next screen as opened from
            // this flow.
            if (response.Data)
            {
                intentHelper.Navigate(ActionType.Activity, typeof(PendingAppointmentFamilyGroupActivity), SetPredecessorInformation());
            }
            else
            {
                // A false answer is shown with the PbsProcedureError text rather than the generic
                // one.
                var confirmationStatus = BuildConfirmationStatusModel(HealthHelpStrings.PbsProcedureError, Resource.Drawable.crossSquareCircle);
                GoToEndActionActivity(confirmationStatus);
            }
            // Runs after navigation in both branches, so the progress is cleared even though
            // another screen has been started.
            stateLayout.ShowContent(viewDelay);
        }


        public void PerformAction(BaseActivity activity)
        {
            // GetAttributes must come first, because InitFamilyGroupViewModel uses stateLayout,
            // viewModelManager and activity.
            GetAttributes(activity);
            InitFamilyGroupViewModel();
        }

        private void GetAttributes(BaseActivity activity)
        {
            this.activity = activity;
            stateLayout = activity.FindViewById(Resource.Id.mainHealthMenuContainer) as StateLayout;
            viewModelManager = activity.ViewModelManager;
            intentHelper = new IntentHelper(activity);
        }

        /// <summary>
        /// Builds a dialog model with back disabled, an Agree button and a Sorry title; only the
        /// message and image vary.
        /// </summary>
        private ConfirmationStatus BuildConfirmationStatusModel(string message, int imageResource)
        {
            var confirmationStatus = new ConfirmationStatus()
            {
                DisableBackPressed = true,
                ImageResource = imageResource,
                PosstiveButtonTitle = CommonStrings.Agree,
                Title = CommonStrings.Sorry,
                Message = message
            };
            return confirmationStatus;
        }

        private void GoToEndActionActivity(ConfirmationStatus confirmationStatus)
        {
            var confirmationBundle = new Android.OS.Bundle();
            confirmationBundle.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationStatus));
            intentHelper.Navigate(ActionType.Activity, typeof(EndActionConfirmationActivity), confirmationBundle);
        }

        private Android.OS.Bundle SetPredecessorInformation()
        {
            var bundle = new Android.OS.Bundle();
            // FromCovidWorld is set to true for the pending appointment screen to read.
            bundle.PutBoolean(SharedKeys.FromCovidWorld, true);
            return bundle;
        }
    }
}
