/*
 * Menu action that runs the procedure check in PbsProcedureViewModel, then opens a chat web page
 * or an error confirmation screen. PerformAction stores the activity, logs an analytics event and
 * starts a tracking transaction. It then registers success and error handlers with the activity's
 * ViewModelManager, finds the StateLayout, shows progress and starts the view model. Both outcomes
 * restore the content with a 300 delay, stop the same transaction and navigate through
 * IntentHelper. The handlers rely on every field that PerformAction sets, so PerformAction must
 * run first.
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
    public class PbsProcedureEvent : IMenuItemEvent
    {
        private PbsProcedureViewModel pbsProcedureViewModel;
        private BaseActivity activity;
        private ViewModelManager viewModelManager;
        private IntentHelper intentHelper;
        private IGoogleAnalyticsEvents googleAnalytics;
        private ITrackingProvider aXATrackingEvents;
        private StateLayout stateLayout;

        /// <summary>
        /// The order matters: the handlers are registered and stateLayout is found before
        /// ValidatePbsProcedure starts the view model and shows progress.
        /// </summary>
        public void PerformAction(BaseActivity activity)
        {
            this.activity = activity;
            intentHelper = new IntentHelper(activity);
            googleAnalytics = ServiceLocator.Get<IGoogleAnalyticsEvents>();
            aXATrackingEvents = ServiceLocator.Get<ITrackingProvider>();
            googleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Health, GoogleAnalyticsStrings.EPSProcedure, GoogleAnalyticsStrings.EPSProcedure);
            // The same name is stopped in both handlers; all three strings must stay identical for
            // the transaction to close.
            aXATrackingEvents.StartTransaction("EPSPROCEDURETRANSACTION");
            InitObserver();
            GetAttributes();
            ValidatePbsProcedure();
        }

        private void InitObserver()
        {
            viewModelManager = activity.ViewModelManager;
            pbsProcedureViewModel = activity.GetViewModel(typeof(PbsProcedureViewModel)) as PbsProcedureViewModel;
            // Registers the two handlers that the work started in ValidatePbsProcedure will end
            // in.
            viewModelManager.AddViewModel(pbsProcedureViewModel, OnPbsProcedureSuccess, OnPbsProcedureError);
        }

        /// <summary>
        /// The as cast gives null if that view is not a StateLayout, and the later ShowProgress
        /// would then throw.
        /// </summary>
        private void GetAttributes() => stateLayout = activity.FindViewById(Resource.Id.mainHealthMenuContainer) as StateLayout;

        private void ValidatePbsProcedure()
        {
            stateLayout.ShowProgress();
            // The result arrives later through OnPbsProcedureSuccess or OnPbsProcedureError.
            pbsProcedureViewModel.InitObserver();
        }

        /// <summary>
        /// Shows the exception's own message in a confirmation screen with back disabled.
        /// </summary>
        private void OnPbsProcedureError(Exception exception)
        {
            stateLayout.ShowContent(300);
            var confirmationStatus = new ConfirmationStatus()
            {
                DisableBackPressed = true,
                ImageResource = Resource.Drawable.crossSquareCircle,
                PosstiveButtonTitle = CommonStrings.Agree,
                Title = CommonStrings.Sorry,
                Message = exception.Message
            };
            var confirmationBundle = new Android.OS.Bundle();
            // The status is wrapped in a parcel so the confirmation activity can read it under the
            // ConfirmationBundle key.
            confirmationBundle.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationStatus));
            
            // The transaction is stopped before navigating, on this path and on the success path.
            aXATrackingEvents.StopTransaction("EPSPROCEDURETRANSACTION");
            intentHelper.Navigate(ActionType.Activity, typeof(EndActionConfirmationActivity), confirmationBundle);
        }

        /// <summary>
        /// The response value is not examined; reaching this handler alone leads to the web page.
        /// </summary>
        private void OnPbsProcedureSuccess(object response)
        {
            stateLayout.ShowContent(300);
            Android.OS.Bundle bundle = new Android.OS.Bundle();
            // A chat URL template is filled with a fixed path and query and passed as the page to
            // open.
            bundle.PutString(SharedKeys.WebParamBundle, string.Format(Urls.WhatsAppChat, "570000000000/?text=EPS"));
            aXATrackingEvents.StopTransaction("EPSPROCEDURETRANSACTION");
            intentHelper.Navigate(ActionType.Web, null, bundle);
        }
    }
}
