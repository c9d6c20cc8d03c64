/*
 * Decides which screen to open when the activity was launched from a pager notification.
 * ValidatePagerNotification looks for a JSON payload in the launch extras and raises
 * NoNotificationFound when there is none. When a payload is present, it asks the current pager
 * session for its encounter. If no session exists, a token request and then a session
 * initialization run through two view models, and their success handlers chain into the same
 * encounter request. The encounter's intent picks the screen, and the hosting activity is finished
 * after navigating.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Com.Pager.Sdk;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.Activities.Appointments;
using ZalvaVel.Droid.Activities.HealthHelp;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.ViewModels.HealthPager;

namespace ZalvaVel.Droid.Callbacks.HealthPager
{
    public class NotificationShowScreenCallback : Java.Lang.Object, IEncounterCallback
    {
        readonly Activity activity;
        readonly IntentHelper intentHelper;
        NotificationManagerCompat notificationManager;
        PagerInitViewModel pagerInitViewModel;
        PagerTokenViewModel pagerTokenViewModel;
        PagerSession pagerSession;

        /// <summary>
        /// Raised when there is no payload, or when getting a token or initializing the session
        /// fails. When it is null, those cases do nothing.
        /// </summary>
        public Action NoNotificationFound;

        /// <summary>
        /// Registers both view models with the activity's manager so their results return through
        /// the handlers below. The requests themselves are started later through InitObserver.
        /// </summary>
        public NotificationShowScreenCallback(BaseActivity activity, IntentHelper intentHelper)
        {
            this.activity = activity;
            this.intentHelper = intentHelper;
            this.notificationManager = NotificationManagerCompat.From(activity);

            pagerInitViewModel = activity.GetViewModel(typeof(PagerInitViewModel)) as PagerInitViewModel;

            activity.ViewModelManager.AddViewModel(pagerInitViewModel, OnPagerInitSuccess, OnPagerInitError);

            pagerTokenViewModel = activity.GetViewModel(typeof(PagerTokenViewModel)) as PagerTokenViewModel;

            activity.ViewModelManager.AddViewModel(pagerTokenViewModel, OnPagerTokenSuccess, OnPagerTokenError);

        }

        private void OnPagerTokenError(Exception obj)
        {
            NoNotificationFound?.Invoke();
        }

        /// <summary>
        /// The token response's data becomes the init request, so session initialization runs only
        /// after a token was obtained.
        /// </summary>
        void OnPagerTokenSuccess(BaseResponse<PagerSessionCredentials> response)
        {
            pagerInitViewModel.SetRequest(response.Data);
            pagerInitViewModel.InitObserver();
        }

        void OnPagerInitError(Exception exception)
        {
            NoNotificationFound?.Invoke();
        }

        void OnPagerInitSuccess(PagerSession pagerSession)
        {
            pagerSession.CurrentEncounter(this);
        }

        public void ValidatePagerNotification()
        {
            Bundle extras = activity.Intent.Extras;

            // A missing bundle and an empty or absent JSON string are both treated as no
            // notification.
            if (extras != null && !string.IsNullOrEmpty(extras.GetString(SharedKeys.Json)))    
            {
                pagerSession = Com.Pager.Sdk.Pager.CurrentSession;
                // With no live session, the token-then-init chain is started; it ends in the same
                // CurrentEncounter call.
                if (pagerSession == null)
                {
                    pagerTokenViewModel.InitObserver();
                    return;
                }
                pagerSession.CurrentEncounter(this);
                return;
            }
            NoNotificationFound?.Invoke();
        }

        /// <summary>
        /// On an encounter error all notifications are cleared and the care screen opens with a
        /// history encounter request. The extras bundle is written to directly, so the launch
        /// intent must carry extras.
        /// </summary>
        public void OnError(PagerException pagerException)
        {
            notificationManager.CancelAll();
            Bundle extras = activity.Intent.Extras;
            extras.PutString(SharedKeys.EncounterRequested, "HistoryEncounter");
            GoToVirtualMedicalCareActivity(extras);
        }

        /// <summary>
        /// Only the intent value get_care opens the care screen. Any other value, including null,
        /// takes the appointment path.
        /// </summary>
        public void OnSuccess(Encounter encounter)
        {
            EncounterContext encounterContext = encounter.EncounterContext();
            string intent = encounterContext.Intent();

            if (intent == "get_care")
                GoToVirtualMedicalCareActivity(activity.Intent.Extras);
            else
                GoToSchedualeAppointment(activity.Intent.Extras);
        }

        void GoToSchedualeAppointment(Bundle extras)
        {
            List<ActivityFlags> flags = new List<ActivityFlags>();
            flags.Add(ActivityFlags.SingleTop | ActivityFlags.ReorderToFront);

            PreferenceManager sharedPreferences = new PreferenceManager();

            string memberJsonBundle = sharedPreferences.RetrievePreference<string>(SharedKeys.MemberGroupBundle);
            string pendingAppointmentJsonBundle = sharedPreferences.RetrievePreference<string>(SharedKeys.AppointmentBundle);

            // If either stored JSON string is missing, the user goes to the health menu with no
            // extras instead of the appointment detail screen.
            if (string.IsNullOrEmpty(memberJsonBundle) || string.IsNullOrEmpty(pendingAppointmentJsonBundle))
            {
                intentHelper.Navigate(ActionType.Activity, typeof(HealthMenuActivity), null, flags);
                this.activity.Finish();
                return;
            }

            // Both stored JSON strings are rebuilt into objects and wrapped as parcelables so they
            // can travel in the extras bundle.
            var healthMember = JsonConvert.DeserializeObject<HealthMember>(memberJsonBundle);
            var pendingAppointmentBundle = JsonConvert.DeserializeObject<PendingAppointment>(pendingAppointmentJsonBundle);

            extras.PutParcelable(SharedKeys.AppointmentBundle, new PendingAppointmentParcel(pendingAppointmentBundle));
            extras.PutParcelable(SharedKeys.MemberGroupBundle, new HealthMemberParcel(healthMember));

            intentHelper.Navigate(ActionType.Activity, typeof(DetailVirtualAppointmentActivity), extras, flags);
            this.activity.Finish();

        }

        void GoToVirtualMedicalCareActivity(Bundle extras)
        {
            // SingleTop together with ReorderToFront brings an existing instance of the screen
            // forward instead of stacking a new one.
            List<ActivityFlags> flags = new List<ActivityFlags>();
            flags.Add(ActivityFlags.SingleTop | ActivityFlags.ReorderToFront);
            intentHelper.Navigate(ActionType.Activity, typeof(VirtualMedicalCareActivity), extras, flags);
            this.activity.Finish();
        }
    }
}
