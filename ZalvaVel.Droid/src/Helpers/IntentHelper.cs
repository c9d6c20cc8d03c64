using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Support;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Helpers
{
    /// <summary>
    /// Carries out a navigation action (ActionType) from a context: opens one of the app's screens,
    /// for a result or not, an assistance question (DialogNavigationHelper), a web page, the dialer, the help center (ReportAProblem) or the store
    /// page of the app. The extras travel
    /// with the screen; a web page reads its address under WebParamBundle, the dialer its number
    /// under PhoneNumberKey.
    /// </summary>
    public class IntentHelper
    {
        private const string mailTo = "mailto:";
        private const string tel = "tel:";
        private const string marketDetails = "market://details?id=";

        private readonly Context context;
        private readonly CustomTabsHelper customTabsHelper;

        public IntentHelper(Context context, CustomTabsHelper customTabsHelper = null)
        {
            this.context = context;
            this.customTabsHelper = customTabsHelper ?? new CustomTabsHelper(context);
        }

        /// <summary>
        /// finishAllActivity starts the target as the only screen of the app.
        /// </summary>
        public void Navigate(ActionType actionType, Type targetClass = null, Bundle extras = null,
                             IEnumerable<ActivityFlags> flags = null, int requestCode = -1, bool finishAllActivity = false)
        {
            switch (actionType)
            {
                case ActionType.Activity:
                case ActionType.ActivityForResult:
                    var intent = new Intent(context, targetClass);
                    if (extras != null)
                        intent.PutExtras(extras);
                    AddFlags(intent, flags, finishAllActivity);
                    if (actionType == ActionType.ActivityForResult && context is Activity activity)
                        activity.StartActivityForResult(intent, requestCode);
                    else
                        context.StartActivity(intent);
                    break;
                case ActionType.Web:
                    OpenUrl(extras?.GetString(SharedKeys.WebParamBundle), requestCode);
                    break;
                case ActionType.Dialog:
                    new DialogNavigationHelper(context).Navigate(extras);
                    break;
                case ActionType.Call:
                    var dial = new Intent(Intent.ActionDial, Android.Net.Uri.Parse(tel + extras?.GetString(SharedKeys.PhoneNumberKey)));
                    AddFlags(dial, flags, false);
                    context.StartActivity(dial);
                    break;
                case ActionType.ReportAProblem:
                    Navigate(ActionType.Activity, typeof(HelpCenterActivity), extras, flags, requestCode, finishAllActivity);
                    break;
                case ActionType.AppPlayStore:
                    var store = new Intent(Intent.ActionView, Android.Net.Uri.Parse(marketDetails + context.PackageName));
                    if (context is Activity storeCaller && requestCode >= 0)
                        storeCaller.StartActivityForResult(store, requestCode);
                    else
                        context.StartActivity(AddFlags(store, flags, false));
                    break;
            }
        }

        /// <summary>
        /// Same as above, for a target that needs the network when force is set: without a
        /// connection a toast says so and nothing opens.
        /// </summary>
        public void Navigate(ActionType actionType, Type targetClass, bool force, Bundle bundle = null,
                             IEnumerable<ActivityFlags> flags = null, int requestCode = -1)
        {
            if (force && !ServiceLocator.Get<INetworkManager>().IsConnected)
            {
                Toast.MakeText(context, CommonStrings.NoInternetConnection, ToastLength.Long).Show();
                return;
            }

            Navigate(actionType, targetClass, bundle, flags, requestCode);
        }

        /// <summary>
        /// Opens the user's mail app with the recipients and subject filled in.
        /// </summary>
        public void OpenClientEmailApp(string[] sendTo, string subject)
        {
            var intent = new Intent(Intent.ActionSendto, Android.Net.Uri.Parse(mailTo));
            intent.PutExtra(Intent.ExtraEmail, sendTo);
            intent.PutExtra(Intent.ExtraSubject, subject);
            context.StartActivity(AddFlags(intent, null, false));
        }

        private void OpenUrl(string url, int requestCode)
        {
            if (string.IsNullOrEmpty(url))
                return;
            if (requestCode >= 0 && context is Activity activity)
            {
                activity.StartActivityForResult(new Intent(Intent.ActionView, Android.Net.Uri.Parse(url)), requestCode);
                return;
            }

            customTabsHelper.LaunchUrl(url);
        }

        private Intent AddFlags(Intent intent, IEnumerable<ActivityFlags> flags, bool finishAllActivity)
        {
            if (flags != null)
            {
                foreach (var flag in flags)
                    intent.AddFlags(flag);
            }

            if (finishAllActivity)
                intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            // A screen started from outside an activity (a receiver, the application) needs a task.
            if (!(context is Activity))
                intent.AddFlags(ActivityFlags.NewTask);
            return intent;
        }
    }
}
