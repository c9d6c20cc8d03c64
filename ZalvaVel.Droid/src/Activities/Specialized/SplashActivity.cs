/*
 * Launcher screen that plays an animation, holds back the start-up data sync until two separate
 * checks finish, and then routes the user to the right first screen. A pending pager notification
 * is checked first, and when none is found validatedNotification is set. When the animation ends,
 * the minimum-version check sets updateChecked. Either path calls InitDataSyncWorker, which starts
 * the sync only when both flags are true. When the sync finishes, its event picks the next
 * activity and checks whether the application is available before navigating. A required update
 * sends the user to UpdateRequiredActivity instead of starting the sync.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Com.CA.Integration;
using Com.Airbnb.Lottie;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.AppUpdate;
using ZalvaVel.Core.Business.Models.Support;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.CustomComponents.UI.Animation;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Services.Task;
using ZalvaVel.Droid.Callbacks.HealthPager;
using ServiceLocator = ZalvaVel.Core.ServiceLocator;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Activities.Account;
using ZalvaVel.Droid.Activities.Confirmations.Unavailability;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Droid.Activities.Confirmations;

namespace ZalvaVel.Droid.Activities.Specialized
{
    /// <summary>
    /// NoHistory keeps the splash screen out of the back stack, so leaving it for any next screen
    /// removes it.
    /// </summary>
    [Activity(Theme = "@style/Theme.Splash", MainLauncher = true, ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
    public class SplashActivity : BaseActivity
    {
        private IAuthenticationStore authStore;
        private DataSyncWorkerTask dataSyncWorkerTask;
        private AppVersionManager appVersionManager;
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.animation_view, false)]
        private LottieAnimationView animationView;

        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.progress_bar, false)]
        private ProgressBar syncProgressBar;
        private ConfirmationStatus confirmationStatus;
        private DelegateAnimatorListener animationListener;
        private ApplicationAvailabilityManager applicationAvailabilityManager;
        private Type nextActivity;
        private AppUpdateModel appUpdateModel;
        private bool validatedNotification;
        private bool updateChecked;

        protected override bool EnableBackNavigation => false;

		protected override ActivityThemes BaseTheme => ActivityThemes.Default;

		protected override int LayoutResource => Resource.Layout.activity_splash;

		protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // This runs before the sync task exists. That causes no problem, because updateChecked
            // is still false, so a NoNotificationFound raised during this call only sets its flag
            // and never reaches dataSyncWorkerTask.
            ValidatePagerNotification();

            appVersionManager = new AppVersionManager();
            Cheeseknife.Inject(this);
            authStore = ServiceLocator.Get<IAuthenticationStore>();
            animationListener = new DelegateAnimatorListener();
            animationListener.OnAnimationEndDelegate += AnimationListener_OnAnimationEndDelegate;
            // All work after the splash animation, first the update check and then the sync,
            // starts from this end-of-animation listener.
            animationView.AddAnimatorListener(animationListener);
            SetupDataSyncWorkerTask();
            SetAXAData();
        }
        private void DataSyncWorkerTask_OnSyncFinished()
        {
            SelectNextAcitivity();
        }

        private void AnimationListener_OnAnimationEndDelegate(object sender, Android.Animation.Animator e)
        {
            FetchAppUpdateVersion();
            syncProgressBar.Visibility = Android.Views.ViewStates.Visible;
        }

        /// <summary>
        /// The version check reads the named minimum-version key through AppVersionManager, and
        /// appUpdateModel keeps the result even when the call reports an exception.
        /// </summary>
        private void FetchAppUpdateVersion()
        {
            var response = appVersionManager.IsUpdateRequired("config_android_minimum_version");

            appUpdateModel = response.Data;
            // updateChecked is set even when the call failed, so a failed check still lets the
            // sync start.
            updateChecked = true;

            // Exception is tested first, so MustUpdate is read only when the call succeeded; a
            // failed check never blocks the user.
            if (response.Exception == null && appUpdateModel.MustUpdate)
            {
                ShowUpdateAlertActivity(appUpdateModel);
            }
            else
            {
                InitDataSyncWorker();
            }
        }

        private void ShowUpdateAlertActivity(AppUpdateModel appUpdateModel)
        {
            confirmationStatus = new ConfirmationStatus()
            {
                Message = appUpdateModel.ScreenDescription,
                PosstiveButtonTitle = CommonStrings.Update,
                ImageResource = Resource.Drawable.gift_super
            };

            var bundle = new Bundle();

            bundle.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationStatus));
            // This path does not start the sync; the update screen gets the status parcel under
            // ConfirmationBundle.
            IntentHelper.Navigate(ActionType.Activity, typeof(Confirmations.UpdateRequiredActivity), bundle);
        }

        private void ValidatePagerNotification()
        {
            var notificationScreenCallback = new NotificationShowScreenCallback(this, IntentHelper);

            notificationScreenCallback.NoNotificationFound += NotificationScreenCallback_NoNotificationFound;
            notificationScreenCallback.ValidatePagerNotification();
        }

        /// <summary>
        /// Fires on the notification path. The sync only starts once the update check has also
        /// completed, whichever of the two callbacks arrives last.
        /// </summary>
        private void NotificationScreenCallback_NoNotificationFound()
        {
            validatedNotification = true;
            InitDataSyncWorker();
        }

        private void InitDataSyncWorker()
        {
            if (updateChecked && validatedNotification)
            {
                dataSyncWorkerTask.StartLoading();
            }
        }

        private void SelectNextAcitivity()
        {
            // A registered device goes to the main menu when a user is logged in and to account
            // creation otherwise; an unregistered device starts at the intro tutorial.
            if (preferenceManager.IsRegisteredDevice())
            {               
                AccountManager accountManager = new AccountManager();

                if (!accountManager.IsUserLoggedIn())
                {
                    nextActivity = typeof(CreateAccountActivity);
                }
				else
				{
					nextActivity = typeof(MainMenuActivity);
				}
            }
            else
            {
                nextActivity = typeof(IntroActivity);
            }

            GoToNextActivity();
        }

        private void GoToNextActivity()
        {
            applicationAvailabilityManager = new ApplicationAvailabilityManager();
            var response = applicationAvailabilityManager.FetchApplicationAviability();
            var ApplicationAviabilityResponse = response.Data;

            // Navigation goes ahead unless the availability call succeeded, returned data and
            // reported the app as disabled. For example, a thrown exception or null data still
            // opens nextActivity.
            if (response.Exception != null || ApplicationAviabilityResponse == null || ApplicationAviabilityResponse.Enabled)
            {
                IntentHelper.Navigate(ActionType.Activity, nextActivity);
            }
            else
            {
                BuildUnavailabilityMenuOptionActivity(ApplicationAviabilityResponse);
            }
        }

        private void SetupDataSyncWorkerTask()
        {
            dataSyncWorkerTask = new DataSyncWorkerTask(this);
            dataSyncWorkerTask.OnSyncFinished += DataSyncWorkerTask_OnSyncFinished;
        }

        private void SetAXAData()
        {
            // The CaMDOIntegration customer id and session attribute are set only for a logged-in
            // user whose cached profile has a non-empty full name.
            if (authStore.UserIsLoggedIn && !string.IsNullOrEmpty(authStore.CachedProfile.FullName))
            {
                //CaMDO
                CaMDOIntegration.CustomerId = authStore.CachedProfile.AccountId;
                CaMDOIntegration.SetSessionAttribute("customerId", "USERNAME", authStore.CachedProfile.FullName);
            }
        }
		
		private void BuildUnavailabilityMenuOptionActivity(ApplicationAviabilityModel applicationAviabilityModel)
		{
			// nextActivity.ToString() gives the type's full name, so the unavailability screen
			// receives the chosen next activity as a namespace-qualified string.
			var confirmationStatus = new ConfirmationStatus()
			{
				Title = applicationAviabilityModel.ScreenTitle,
				Message = applicationAviabilityModel.ScreenDescription,
				ImageResource = Resource.Drawable.technical_difficulties,
				PosstiveButtonTitle = CommonStrings.Continue,
				DisableBackPressed = true,
				NextActivity = nextActivity.ToString(),
				EventLabel = GoogleAnalyticsStrings.SplashScreen
			};

			var bundle = new Bundle();

			bundle.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationStatus));
			IntentHelper.Navigate(ActionType.Activity, typeof(UnavailabilityActivity), bundle);
		}
    }
}
