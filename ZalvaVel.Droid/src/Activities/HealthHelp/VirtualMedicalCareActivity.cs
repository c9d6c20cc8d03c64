/*
 * Virtual medical care menu that starts or resumes a chat through the Pager SDK and changes which
 * chat entry is listed. On resume it reuses Pager.CurrentSession, or fetches a token and
 * initialises the SDK, and then asks for the current encounter. OnSuccess or OnError then hides
 * one of the two chat items. Opening a chat runs a chain of calls: establish encounter, then
 * token, then SDK init, with the init callbacks chosen by the menu item. The hasChatOpen flag
 * tells the shared init callback whether to open the chat or only check the encounter.
 */
namespace ZalvaVel.Droid.Activities.HealthHelp
{
    using Android.Content;
    using Android.App;
    using Android.Content.PM;
    using Android.OS;
    using Android.Widget;
    using Android.Views;
    using Android.Support.V7.Widget;
    using Com.Lilarcor.Cheeseknife;
    using Com.Pager.Sdk;
    using ZalvaVel.Core.Business.Dtos.Base;
    using ZalvaVel.Core.Business.Dtos.HealthHelp;
    using ZalvaVel.Core.Resources;
    using ZalvaVel.Droid.Activities.Appointments;
    using ZalvaVel.Droid.Activities.Navigation;
    using ZalvaVel.Droid.Activities.Specialized;
    using ZalvaVel.Droid.Adapters.HealthHelp;
    using MenuItemFactory = Factories.VirtualAttention;
    using MenuItem = Models.Navigation.MenuItem;
    using ZalvaVel.Droid.Utilities;
    using System;
    using System.Collections.Generic;
    using SDK = ZalvaVel.Droid.CustomComponents.Health;
    using ZalvaVel.Droid.ViewModels.HealthPager;
    using ZalvaVel.Droid.Models.Enumerations;
    using System.Linq;

    [Activity(
        LaunchMode = LaunchMode.SingleInstance,
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class VirtualMedicalCareActivity : BasePagerActivity, IEncounterCallback
    {
        private Bundle extras;
        /// <summary>
        /// Holds every transaction started through StartAxaTransactionTracking, duplicates
        /// included, so that OnDestroy can stop all of them.
        /// </summary>
        private List<string> activeAxaTransactions;
        private MenuItemAdapter menuItemAdapter;
        private PagerEstablishEncounterViewModel pagerEstablishEncounterViewModel;
        /// <summary>
        /// InitSdk sets this and OnPagerInitSuccess clears it. True means the next SDK init was
        /// asked for to open a chat; false means it came from the encounter check on resume.
        /// </summary>
        private bool hasChatOpen;

        [InjectView(Resource.Id.recyclerView)]
        protected RecyclerView recyclerView;

        [InjectView(Resource.Id.tv_title)]
        protected TextView textViewTitle;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_virtual_attention_plan_type;

        protected override SDK.IPagerContextConfiguration PagerConfiguration => new SDK.AvsPagerContextConfiguration();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The list must exist before the first StartAxaTransactionTracking call below, because
            // that call adds to it.
            activeAxaTransactions = new List<string>();

            StartAxaTransactionTracking("VIRTUALATTENTIONBUTTON");
            GetExtras();
            SetLabels();
            // The first list hides the resent chat item, and OnSuccess or OnError replaces the
            // list once the encounter check on resume finishes.
            SetupRecyclerView();
        }

        protected override void OnResume()
        {
            base.OnResume();

            ValidatePagerSesion();
        }

        /// <summary>
        /// Runs on every resume. With no live session it starts the token request, whose success
        /// initialises the SDK and ends in OnPagerInitSuccess with hasChatOpen false. With a
        /// session it asks for the current encounter directly. In both cases the answer reaches
        /// OnSuccess or OnError.
        /// </summary>
        public void ValidatePagerSesion()
        {
            StateLayout.ShowProgress();

            pagerSession = Pager.CurrentSession;

            if (pagerSession == null)
            {
                pagerTokenViewModel.InitObserver();
                return;
            }

            pagerSession.CurrentEncounter(this);
        }
        protected override void OnDestroy()
        {
            base.OnDestroy();

            // Stops each transaction this activity started, so none stays open after the screen is
            // destroyed.
            foreach (string transaction in activeAxaTransactions)
            {
                AXATrackingEvents.StopTransaction(transaction);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        public override void OnBackPressed()
        {
            ConfigOnBackPressed();
        }

        /// <summary>
        /// If the incoming intent carries a non-empty Json extra, the SDK is initialised for the
        /// requested encounter; otherwise only the content view is shown.
        /// </summary>
        protected override void ValidateNewMessage(Intent intent)
        {
            var extras = intent.Extras;

            if (extras != null && !string.IsNullOrEmpty(extras.GetString(SharedKeys.Json)))
            {
                SetupPagerAction(extras);
                // The key is removed from the activity's Intent so that a later check of that
                // Intent does not find the same message again.
                Intent.RemoveExtra(SharedKeys.Json);
                return;
            }

            this.StateLayout.ShowContent();
        }

        /// <summary>
        /// The registrations set up the chat chain: success in establishing the encounter view
        /// starts the token request, and token success starts SDK init.
        /// </summary>
        protected override void InitViewModels()
        {
            base.InitViewModels();

            pagerEstablishEncounterViewModel = GetViewModel(typeof(PagerEstablishEncounterViewModel)) as PagerEstablishEncounterViewModel;
            ViewModelManager.AddViewModel(pagerEstablishEncounterViewModel, OnPagerEstablishEncounterViewSuccess, OnPagerEstablishEncounterViewError);

            pagerTokenViewModel = GetViewModel(typeof(PagerTokenViewModel)) as PagerTokenViewModel;
            ViewModelManager.AddViewModel(pagerTokenViewModel, OnPagerTokenSuccess, OnPagerTokenError);

            PagerInitViewModel = GetViewModel(typeof(PagerInitViewModel)) as PagerInitViewModel;
            ViewModelManager.AddViewModel(PagerInitViewModel, OnPagerInitSuccess, OnPagerInitError);
        }

        private void OnPagerTokenSuccess(BaseResponse<PagerSessionCredentials> response)
        {
            // The credentials from the token call become the init request before the init view
            // model is started.
            PagerInitViewModel.SetRequest(response.Data);
            PagerInitViewModel.InitObserver();
        }

        private void GetExtras()
        {
            // Falls back to an empty bundle so that later GetString calls never run on null; a
            // missing key then just yields null.
            extras = this.Intent.Extras ?? new Bundle();
        }

        private void SetupPagerAction(Bundle extras)
        {
            var encounterRequested = extras.GetString(SharedKeys.EncounterRequested);

            // Only the exact value HistoryEncounter opens the encounter history. Any other value,
            // null included, takes the chat path.
            Action<PagerSession> action = encounterRequested == "HistoryEncounter" 
                ? new Action<PagerSession>(OnPagerInitHistorySuccess)
                : new Action<PagerSession>(OnPagerInitSuccess);

            InitSdk(action, OnPagerInitError);
        }

        private void StartAxaTransactionTracking(string axaTransaction)
        {
            AXATrackingEvents.StartTransaction(axaTransaction);
            activeAxaTransactions.Add(axaTransaction);
        }

        private void SetLabels()
        {
            SupportActionBar.Title = HealthHelpStrings.VirtualCareTitle;
            textViewTitle.Visibility = ViewStates.Visible;
            textViewTitle.Text = HealthHelpStrings.WhatDo;
        }

        private void SetupRecyclerView()
        {
            recyclerView.SetLayoutManager(new LinearLayoutManager(this));

            menuItemAdapter = new MenuItemAdapter(GetListMenuItem("menu_option_chat_resent_virtual_attention"));
            menuItemAdapter.OnItemClick += Adapter_OnItemClick;
            recyclerView.SetAdapter(menuItemAdapter);
        }

        private void UpdateMenuItemAdapter(string menuItemId)
        {
            menuItemAdapter.UpdateList(GetListMenuItem(menuItemId));
        }

        /// <summary>
        /// Rebuilds the full list from MainFactory on each call and drops the items whose ID equals
        /// excludeItem. For example, passing the new chat ID leaves the resent chat item and every
        /// other option.
        /// </summary>
        private IEnumerable<MenuItem> GetListMenuItem(string excludeItem) => new MenuItemFactory.MainFactory().Create().Where(item => item.ID != excludeItem);

        /// <summary>
        /// Sets hasChatOpen so that the next init success opens the chat, shows progress and starts
        /// the establish-encounter call, which leads on to token and init. The init view model is
        /// registered with the success and error callbacks passed in.
        /// </summary>
        private void InitSdk(Action<PagerSession> onPagerInitSuccess, Action<Exception> onPagerInitError)
        {
            this.hasChatOpen = true;

            this.StateLayout.ShowProgress();
            this.pagerEstablishEncounterViewModel.InitObserver();
            ViewModelManager.AddViewModel(this.PagerInitViewModel, onPagerInitSuccess, onPagerInitError);
        }

        private void InitChat()
        {
            // Without notifications enabled, the user is sent to the permission screen and no chat
            // is started.
            if (!AreNotificationsEnabled())
            {
                IntentHelper.Navigate(ActionType.Activity, typeof(NotificationPermissionActivity));
                return;
            }

            this.InitSdk(OnPagerInitSuccess, OnPagerInitError);
        }

        private void AxaHistorySDKInitError(Exception exception)
        {
            StartAxaTransactionTracking("VIRTUALATTENTIONHISTORYERROR");
            OnPagerInitError(exception);
        }

        /// <summary>
        /// ActivityToBack carries a type name that is resolved with Type.GetType. A missing or
        /// empty value sends the user to HealthMenuActivity, and the activity finishes afterwards
        /// in both cases.
        /// </summary>
        private void ConfigOnBackPressed()
        {
            string activityToBack = extras.GetString(SharedKeys.ActivityToBack);

            Type activityType = string.IsNullOrEmpty(activityToBack) ? typeof(HealthMenuActivity) : Type.GetType(activityToBack);

            GoToWorldMenu(activityType);

            Finish();
        }

        private void CheckUserAction()
        {
            var alertDialog = new AlertDialog.Builder(this);

            alertDialog.SetTitle(HealthHelpStrings.ChatExpertHealthAlertTitle);
            alertDialog.SetMessage(HealthHelpStrings.ChatExpertHealthAlert);

            // Only the agree button starts the chat; the cancel button just closes the dialog.
            alertDialog.SetPositiveButton(HealthHelpStrings.ChatExpertHealthAlertAgree, (sender, e) => this.InitChat());

            alertDialog.SetNegativeButton(HealthHelpStrings.ChatExpertHealthAlertCancel, (sender, e) => ((AlertDialog)sender).Cancel());

            alertDialog.Create().Show();
        }

        private void Adapter_OnItemClick(object sender, MenuItem menuItem)
        {
            // The connectivity check runs before analytics, so a tap while offline records no
            // event and starts nothing.
            if (!IsNetworkConnected())
            {
                Toast.MakeText(this, CommonStrings.NoInternetConnection, ToastLength.Short).Show();
                return;
            }

            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.VirtualHealthCare, menuItem.AnalyticEvent, menuItem.AnalyticEvent);

            // The resent chat and history IDs go straight to the SDK chain with different
            // callbacks, while new chat asks for confirmation first. The PBS item runs its own
            // event, and any other item navigates by its own action, class, connectivity flag and
            // extras.
            switch (menuItem.ID)
            {
                case "menu_option_chat_resent_virtual_attention":
                    InitSdk(OnPagerInitSuccess, OnPagerInitError);
                    break;
                case "menu_option_chat_virtual_attention":
                    CheckUserAction();
                    break;
                case "menu_option_history_virtual_attention":
                    this.InitSdk(OnPagerInitHistorySuccess, AxaHistorySDKInitError);
                    break;
                case "menu_option_pbs_procedure":
                    menuItem.ItemEvent.PerformAction(this);
                    break;
                default:
                    IntentHelper.Navigate(menuItem.Action, menuItem.ItemClass,
                        menuItem.RequireInternetConnection, menuItem.Extras);
                    break;
            }
        }

        protected override void OnPagerInitSuccess(PagerSession session)
        {
            // When true, as after InitSdk, the flag is cleared, the new chat item is hidden and
            // the session goes to the base handler. When false, as after the resume check, the
            // session is only asked for its current encounter.
            if (hasChatOpen)
            {
                hasChatOpen = false;
                StartAxaTransactionTracking("VIRTUALATTENTIONCHAT");
                UpdateMenuItemAdapter("menu_option_chat_virtual_attention");
                base.OnPagerInitSuccess(session);
            }
            else
            {
                session.CurrentEncounter(this);
            }
        }

        private void OnPagerInitHistorySuccess(PagerSession session)
        {
            // The session is stored first so that pagerSession below is the one that was just
            // initialised.
            SetPagerSession(session);

            StartAxaTransactionTracking("VIRTUALATTENTIONHISTORY");

            pagerSession.ShowEncounterHistory(this, pagerSdkManager.GetScreenCallback());
        }

        private void OnPagerEstablishEncounterViewSuccess(BaseResponse<bool> response)
        {
            // Establishing the encounter view only starts the token request; the chat opens later,
            // after SDK init succeeds.
            this.pagerTokenViewModel.InitObserver();
        }

        private void OnPagerEstablishEncounterViewError(Exception exception)
        {
            // The failure is tracked as its own transaction before the error state is shown.
            StartAxaTransactionTracking("VIRTUALATTENTIONCHATERROR");
            ShowActionErrorState(exception.Message);
        }

        /// <summary>
        /// When the encounter query fails, the resent chat item is hidden, leaving the new chat
        /// item, and the progress from ValidatePagerSesion is replaced by the content.
        /// </summary>
        public void OnError(PagerException pagerException)
        {
            UpdateMenuItemAdapter("menu_option_chat_resent_virtual_attention");
            StateLayout.ShowContent();
        }

        /// <summary>
        /// With an encounter returned, the new chat item is hidden, leaving the resent chat item,
        /// and the content replaces the progress.
        /// </summary>
        public void OnSuccess(Encounter encounter)
        {
            UpdateMenuItemAdapter("menu_option_chat_virtual_attention");
            StateLayout.ShowContent();
        }
    }
}
