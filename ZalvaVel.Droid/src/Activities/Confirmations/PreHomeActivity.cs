/*
 * A confirmation screen, built on the confirmation base, that reads a JSON pre-home model from the
 * launching intent and records the user's choice. Accepting saves the pre-home date and then
 * checks the network. With a connection it opens the web action with the model's continue-button
 * content and closes. Offline it shows a toast and stays open. Rejecting saves the same date and
 * closes. Both branches are wrapped in a named tracking transaction and logged to Google
 * Analytics.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Business.Models.PreHomeView;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Confirmations.Base;

namespace ZalvaVel.Droid.Activities.Confirmations
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class PreHomeActivity : BaseConfirmationActivity
    {
        /// <summary>
        /// Created fresh on each button press rather than once per activity.
        /// </summary>
        PreHomeHelper preHomeHelper;
        PreHomeModel preHomeModel;

        public override void OnCreate(Bundle savedInstanceState, PersistableBundle persistentState)
        {
            base.OnCreate(savedInstanceState, persistentState);
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.PreHome, GoogleAnalyticsStrings.PreHome, GoogleAnalyticsStrings.PreHome);
        }

        protected override void ExecuteNextAction()
        {
            Bundle bundle = new Bundle();
            // This must run before the next line because it assigns preHomeModel, which that line
            // reads.
            GetPreHomeInfo();
            bundle.PutString(SharedKeys.WebParamBundle, preHomeModel.ContinueButtonContent);            
            preHomeHelper = new PreHomeHelper();            
            // The date is saved before the connectivity check, so it is recorded even when the
            // user is offline and the screen stays open.
            preHomeHelper.SavePreHomeDate(preHomeModel);
            if (IsNetworkConnected())
            {
                AXAAndroidBindings.AXATrackingEvents.StartTransaction("PREHOMEACCEPTTRANSACTION");
                 GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.PreHome, GoogleAnalyticsStrings.PreHomeAccept, GoogleAnalyticsStrings.PreHomeAccept);
                // The bundle carries the continue-button content under WebParamBundle. The
                // tracking transaction is stopped right after navigation is requested, then this
                // screen finishes.
                IntentHelper.Navigate(Droid.Models.Enumerations.ActionType.Web, null, true, bundle);
                AXAAndroidBindings.AXATrackingEvents.StopTransaction("PREHOMEACCEPTTRANSACTION");
                Finish();
            }
            else
            {
                // Offline nothing else happens, so the user can tap again after reconnecting.
                Toast.MakeText(this, CommonStrings.NoInternetConnection, ToastLength.Long).Show();
            }
        }

        protected override void NegativeButtonAction()
        {
            AXAAndroidBindings.AXATrackingEvents.StartTransaction("PREHOMEREJECTTRANSACTION");
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.PreHome, GoogleAnalyticsStrings.PreHomeReject, GoogleAnalyticsStrings.PreHomeReject);
            // Rejecting does not check connectivity, and it saves the date exactly as accepting
            // does.
            GetPreHomeInfo();            
            preHomeHelper = new PreHomeHelper();
            preHomeHelper.SavePreHomeDate(preHomeModel);
            AXAAndroidBindings.AXATrackingEvents.StopTransaction("PREHOMEREJECTTRANSACTION");
            Finish();
        }

        void GetPreHomeInfo()
        {
            // The model is deserialized from the PreHomeContent string extra on each call and
            // replaces the previous one.
            preHomeModel = JsonConvert.DeserializeObject<PreHomeModel>(Intent.GetStringExtra(SharedKeys.PreHomeContent));
        }
    }
}
