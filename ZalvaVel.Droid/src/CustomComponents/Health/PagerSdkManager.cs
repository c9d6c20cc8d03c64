/*
 * Opens a pager SDK encounter from a BaseActivity and turns SDK failures into a message for the
 * onShowError action. OpenChat cancels one notification and builds an EncounterContext from the
 * configuration's type and intent. It then shows the encounter with a new ShowScreenCallback and
 * raises OnChatOpen. Failures reach ManagePagerInitError, or reach ManagePagerError through the
 * screen callback. A missing location starts a location load instead of an error message. Every
 * other error code and message is resolved through PagerManager.GetErrorData, using the
 * IPagerError service taken from ServiceLocator at construction.
 */
using Android.Content;
using Com.Pager.Sdk;
using Com.Pager.Sdk.Presentation.Base.Dto;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.CustomComponents.Health;
using ZalvaVel.Droid.Callbacks.HealthPager;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Util.Platform;
using System;

namespace ZalvaVel.Droid.CustomComponents.Health
{
    public class PagerSdkManager
    {
        /// <summary>
        /// OpenChat cancels the notification posted under this id before the encounter is shown.
        /// </summary>
        private const int AvsNotificationId = 101742;
        /// <summary>
        /// Raised with true right after ShowEncounter is called.
        /// </summary>
        public Action<bool> OnChatOpen;
        public Action OnShowScrenCallbackReady;
        private LocationProvider locationProvider;
        private IPagerError pagerError;
        private readonly PagerManager pagerManager;
        private readonly Action<string> onShowError;
        private readonly BaseActivity activity;

        public PagerSdkManager(BaseActivity activity, Action<string> onShowError)
        {
            this.activity = activity;
            this.onShowError = onShowError;
            pagerManager = new PagerManager();
            pagerError = ServiceLocator.Get<IPagerError>();
        }

        public void OpenChat(PagerSession pagerSession, IPagerContextConfiguration configuration)
        {
            // Runs before the encounter opens, so the notification is gone even if showing the
            // encounter then fails.
            activity.NotificationManager.Cancel(AvsNotificationId);
            var encounterContext = new EncounterContext.Builder()
                .WithType(configuration.Type)
                .WithIntent(configuration.Intent)
                .Build();
            pagerSession.ShowEncounter(activity, encounterContext, GetScreenCallback());
            // Invoked after ShowEncounter returns, not when the encounter screen actually appears.
            OnChatOpen?.Invoke(true);
        }

        public void ManagePagerInitError(Exception exception)
        {
            if (exception is PagerException)
            {
                var pagerException = exception as PagerException;
                ManagePagerError(pagerException);
                return;
            }
            // Exceptions that are not PagerException are reported with the Unknown code and a
            // generic text, not their own message.
            ManagePagerError(PagerError.Unknown.ToString(), CommonStrings.AnErrorHasOcurred);
        }
        public void ManagePagerError(PagerException pagerException)
        {
            // A missing location is not shown to the user; instead a location lookup starts.
            if (pagerException.Error() == PagerError.NoLocationFound)
            {
                // A new provider is created on each such error and kept in the field, replacing
                // any earlier one.
                locationProvider = new LocationProvider(activity);
                locationProvider.LoadLocation();
                return;
            }

            ManagePagerError(pagerException.Error().ToString(), pagerException.Message);
        }

        public void ManagePagerError(string errorCode, string exceptionMessage)
        {
            var error = pagerManager.GetErrorData(errorCode, pagerError, exceptionMessage);
            // The user sees the message of the exception built by GetErrorData, not the raw SDK
            // message passed in.
            string exceptionErrorMessage = error.Exception.Message;
            onShowError?.Invoke(exceptionErrorMessage);
        }

        public ShowScreenCallback GetScreenCallback()
        {
            // ManagePagerError is handed to the callback as its error path, so errors during the
            // encounter go through the same handling.
            var screenCallback = new ShowScreenCallback(activity, ManagePagerError);
            // Delegates are immutable, so the handler attached is whatever
            // OnShowScrenCallbackReady holds at this moment. If it is null nothing is attached, so
            // it must be set before OpenChat runs.
            screenCallback.OnCallbackReady += OnShowScrenCallbackReady;
            return screenCallback;
        }
    }
}
