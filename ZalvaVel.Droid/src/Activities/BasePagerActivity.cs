/*
 * An abstract base for screens that open a Pager chat. OnCreate injects views, creates the SDK
 * manager with ShowActionErrorState as its error handler, sets up the view models, passes the
 * launch intent to ValidateNewMessage, and registers a broadcast receiver. On success, the token
 * view model feeds its credentials to PagerInitViewModel and starts it; OnPagerInitSuccess then
 * stores the session and opens the chat. ChatWasOpen decides whether an incoming broadcast raises
 * a local notification. Token and SDK errors end on a confirmation screen that names this
 * activity's type as its next activity.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Com.Lilarcor.Cheeseknife;
using Com.Pager.Sdk;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Comands.Receptors;
using ZalvaVel.Droid.CustomComponents.Health;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Receivers;
using ZalvaVel.Droid.Utilities;
using ZalvaVel.Droid.ViewModels.HealthPager;
using ZalvaVel.Droid.Util.Constants;

namespace ZalvaVel.Droid.Activities
{
    public abstract class BasePagerActivity : BaseActivity
    {
        protected PagerSession pagerSession;
        protected PagerTokenViewModel pagerTokenViewModel;
        protected PagerSdkManager pagerSdkManager;
        protected PagerInitViewModel PagerInitViewModel;
        /// <summary>
        /// Set by the SDK manager's OnChatOpen event and cleared when the SDK's activity result
        /// returns; while it is true, broadcasts raise no notification.
        /// </summary>
        protected bool ChatWasOpen;

        [InjectView(Resource.Id.stateLayout)]
        protected Utilities.StateLayout.View.StateLayout StateLayout;

        protected abstract IPagerContextConfiguration PagerConfiguration { get; }

        protected abstract void ValidateNewMessage(Intent intent);

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Cheeseknife.Inject(this);

            // Passing ShowActionErrorState here routes SDK errors to the same confirmation screen
            // that token errors use.
            pagerSdkManager = new PagerSdkManager(this, ShowActionErrorState);
            pagerSdkManager.OnChatOpen += PagerSdkManager_OnChatOpen;
            pagerSdkManager.OnShowScrenCallbackReady += Callback_OnCallbackReady;

            InitViewModels();
            // InitViewModels runs first, so the view models exist when a subclass's
            // ValidateNewMessage handles the intent.
            ValidateNewMessage(Intent);

            SetNotificationReceiver();
        }

        protected override void OnNewIntent(Intent intent)
        {
            // A delivered intent repeats the view-model setup and validates the new intent rather
            // than the one the activity was created with.
            InitViewModels();
            ValidateNewMessage(intent);
        }

        protected virtual void InitViewModels()
        {
            pagerTokenViewModel = GetViewModel(typeof(PagerTokenViewModel)) as PagerTokenViewModel;
            ViewModelManager.AddViewModel(pagerTokenViewModel, OnPagerTokenSuccess, OnPagerTokenError);

            PagerInitViewModel = GetViewModel(typeof(PagerInitViewModel)) as PagerInitViewModel;
        }

        void PagerSdkManager_OnChatOpen(bool wasOpen)
        {
            ChatWasOpen = wasOpen;
        }

        NotificationReceiver notificationReceiver;

        void SetNotificationReceiver()
        {
            notificationReceiver = new NotificationReceiver();
            notificationReceiver.OnReceiveBroadcast += Receiver_OnReceiveBroadcast;

            // A new receiver is registered on every OnCreate and unregistered in OnDestroy.
            RegisterReceiver(notificationReceiver, new IntentFilter("VirtualAttentionNotification"));
        }

        protected override void OnDestroy()
        {
            // The handler is unsubscribed and the receiver unregistered before the field is
            // cleared; the check skips all of this when no receiver is set.
            if (notificationReceiver != null)
            {
                notificationReceiver.OnReceiveBroadcast -= Receiver_OnReceiveBroadcast;
                UnregisterReceiver(notificationReceiver);
                notificationReceiver = null;
            }
            base.OnDestroy();
        }

        void Receiver_OnReceiveBroadcast(object sender, Intent e)
        {
            if (!ChatWasOpen)
            {
                // The notification is built with an intent that targets this activity's concrete
                // type and carries the push-message extras.
                Intent backIntent = new Intent(this, GetType());
                backIntent.PutExtra(NotificationStrings.PushMessage, HealthHelpStrings.NotificationTitle);
                backIntent.PutExtra(NotificationStrings.DefaultNotificationIcon, NotificationStrings.DefaultNotificationIcon);
                NotificationReceptor notification = new NotificationReceptor(this, backIntent);
                notification.BuildNotification(101742);
            }
        }

        protected void OnPagerInitError(Exception exception)
        {
            pagerSdkManager.ManagePagerInitError(exception);
        }

        protected virtual void OnPagerInitSuccess(PagerSession session)
        {
            SetPagerSession(session);
            pagerSdkManager.OpenChat(pagerSession, PagerConfiguration);
        }

        void Callback_OnCallbackReady()
        {
            // When the SDK signals that its callback is ready, the state layout switches back to
            // content, passing 3000.
            StateLayout.ShowContent(3000);
        }

        protected void OnPagerTokenError(Exception exception)
        {
            ShowActionErrorState(CommonStrings.AnErrorHasOcurred);
        }

        private void OnPagerTokenSuccess(BaseResponse<PagerSessionCredentials> response)
        {
            // The init request is built from the token credentials, so it starts only after a
            // token arrives.
            PagerInitViewModel.SetRequest(response.Data);
            PagerInitViewModel.InitObserver();
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // For this request code, only an Ok result reopens the chat with the stored session;
            // any result returns early, without showing content or calling the base handler.
            if (requestCode == 1002)
            {
                if (resultCode == Result.Ok)
                {
                    pagerSdkManager.OpenChat(pagerSession, PagerConfiguration);
                }
                return;
            }

            StateLayout.ShowContent();

            // For the Pager SDK's request the chat is marked closed. Result code 3 carries a Pager
            // error code and message, which the SDK manager handles.
            if (requestCode == RequestCodeConstant.PagerSdkrequestCode)
            {
                PagerSdkManager_OnChatOpen(false);
                if (resultCode == (Result)3)
                {
                    var errorCode = data.GetSerializableExtra("com.pager.sdk:ERROR_CODE") as PagerError;
                    string errorMessage = data.GetStringExtra("com.pager.sdk:ERROR_MESSAGE");
                    pagerSdkManager.ManagePagerError(errorCode.ToString(), errorMessage);
                    return;
                }
            }

            // Other request codes, and Pager results other than code 3, reach the base handler
            // after content is shown.
            base.OnActivityResult(requestCode, resultCode, data);
        }

        protected void SetPagerSession(PagerSession session)
        {
            pagerSession = session;
        }

        protected void ShowActionErrorState(string message)
        {
            // Back press is disabled, and NextActivity holds this activity's runtime type name.
            ConfirmationStatus errorStatus = new ConfirmationStatus
            {
                DisableBackPressed = true,
                ImageResource = Resource.Drawable.unsuccessful_icn,
                PosstiveButtonTitle = CommonStrings.Agree,
                Title = CommonStrings.Sorry,
                NextActivity = GetType().ToString(),
                Message = message
            };
            // A fresh bundle is used, so the confirmation screen receives only the status.
            Bundle statusError = new Bundle();
            statusError.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(errorStatus));
            Type type = typeof(Confirmations.DefaultActionConfirmationActivity);

            IntentHelper.Navigate(ActionType.Activity, type, statusError);
        }
    }
}
