/*
 * Shows the signed-in user's cached profile and a list of account options, and routes each option
 * to its screen or action. OnViewCreated injects the views, builds the option list and registers
 * the logout view model with its callbacks. OnStart rereads the cached profile every time the
 * fragment starts, so edits made on other screens appear on return. Logout is confirmed in a
 * dialog, after which the view model runs the logout call while local state (driving SDK, terms
 * flag, notifications) is cleared. Success and failure both end on the account creation screen and
 * finish the host, which must be a MainMenuActivity for those casts to work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Factories;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.Activities.Account;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Activities.Specialized;
using ZalvaVel.Droid.Activities.Support;
using ZalvaVel.Droid.Adapters;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ViewModels = ZalvaVel.Droid.ObservableViewModel;
using ZalvaVel.Droid.Util.Platform;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Droid.ViewModels;
using Newtonsoft.Json;
using static Android.Support.V7.Widget.RecyclerView;

namespace ZalvaVel.Droid.Fragments.Account
{
    /// <summary>
    /// Profile Fragment.
    /// </summary>
    public class ProfileFragment : BaseFragment
    {
        /// <summary>
        /// Preference key reset to false on logout, so the stored terms acceptance does not carry
        /// over to the next session.
        /// </summary>
        const string termsAceptedKey = "termsAcepted";
        const string genderMale = "M";

        private IEnumerable<AccountItem> items;

        private LoginResponse userData;

        private AccountOptionFactory optionFactory;

        private LogoutViewModel logoutViewModel;

        private ZendriveProvider zendriveProvider;

        /// <summary>
        /// Holds a drawable resource id, not a gender code; it is 0 until SetLabels sets it to the
        /// female image.
        /// </summary>
        private int defaultGender = 0;

        private PreferenceManager preferenceManager;

        [InjectView(Resource.Id.profileImage)]
        private ImageView profileImage;

        [InjectView(Resource.Id.emailLinearLayout)]
        private LinearLayout emailLinearLayout;

        [InjectView(Resource.Id.phoneLinearLayout)]
        private LinearLayout phoneLinearLayout;

        [InjectView(Resource.Id.usernameText)]
        private TextView usernameText;

        [InjectView(Resource.Id.userMailText)]
        private TextView userMailText;

        [InjectView(Resource.Id.imageMail)]
        private ImageView imageMail;

        [InjectView(Resource.Id.userPhoneText)]
        private TextView userPhoneText;

        [InjectView(Resource.Id.imagePhone)]
        private ImageView imagePhone;
        
        [InjectView(Resource.Id.editProfileButton)]
        private Button editProfileButton;

        [InjectView(Resource.Id.accountOptionsRecyclerView)]
        private RecyclerView recyclerView;

        [InjectView(Resource.Id.stateLayout)]
        private StateLayout stateLayout;
        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_profile, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            Cheeseknife.Inject(this, view);

            optionFactory = new AccountOptionFactory();

            zendriveProvider = new ZendriveProvider(Activity);

            preferenceManager = new PreferenceManager();

            // The options list is built before the view model is registered; both depend on views
            // injected just above.
            LoadOptions();
            InitViewModel();
        }

        public override void OnStart()
        {
            base.OnStart();

            var accountManager = new AccountManager();
            // Can be null when no profile is cached; SetUserData then leaves the texts and images
            // at their layout defaults, apart from the avatar, which SetLabels sets.
            userData = accountManager.FetchCachedProfile();

            SetLabels();

            CustomTabsHelper.PreloadCustomChromeTabs();
        }

        private void InitViewModel()
        {
            logoutViewModel = GetViewModel(typeof(LogoutViewModel)) as LogoutViewModel;
            ViewModelManager.AddViewModel(logoutViewModel, OnLogoutSuccess, OnLogoutError);
        }

        /// <summary>
        /// Failure is handled exactly like success: the user leaves for account creation and the
        /// main menu is finished, so the screen never stays signed in after a confirmed logout.
        /// </summary>
        private void OnLogoutError(Exception exception)
        {
            intentHelper.Navigate(ActionType.Activity, typeof(CreateAccountActivity));
            (Activity as MainMenuActivity).Finish();
        }

        private void OnLogoutSuccess(BaseResponse<bool> response)
        {
            intentHelper.Navigate(ActionType.Activity, typeof(CreateAccountActivity));
            (Activity as MainMenuActivity).Finish();
        }

        private void SetLabels()
        {
            // Reset on every call so a previous male choice does not stick; SetUserData may change
            // it, and only after that is it applied to profileImage.
            defaultGender = Resource.Drawable.user_female;

            SetUserData();

            profileImage.SetImageResource(defaultGender);
            imageMail.SetImageResource(Resource.Drawable.ic_email);
            imagePhone.SetImageResource(Resource.Drawable.ic_phone);
            editProfileButton.Text = AccountStrings.ProfileEdit;
            // The edit button always stays hidden; its click handler is empty.
            editProfileButton.Visibility = ViewStates.Gone;
        }

        private void SetUserData()
        {
            if (userData != null)
            {
                // "M" selects the male drawable; any other gender, including a null one, keeps the
                // female default.
                if (userData.Gender?.ToUpper() == genderMale)
                {
                    defaultGender = Resource.Drawable.user_male;
                }

                HiddenLayoutIfValueIsNull(emailLinearLayout, userData.Email);
                HiddenLayoutIfValueIsNull(phoneLinearLayout, userData.Phone);

                // A profile with no name shows an empty one. Lower-casing first makes ToTitleCase
                // rewrite all-caps names, e.g. "ANA PEREZ" becomes "Ana Perez".
                usernameText.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(userData.FullName?.ToLower() ?? string.Empty);
                userMailText.Text = userData.Email;
                userPhoneText.Text = userData.Phone;
            }
        }

        /// <summary>
        /// Only ever hides; nothing here makes the layout visible again once it is hidden.
        /// </summary>
        private void HiddenLayoutIfValueIsNull(View layout, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                layout.Visibility = ViewStates.Gone;
            }
        }

        private void LoadOptions()
        {
            // The same enumerable is given to the adapter and later indexed in
            // Adapter_OnItemClick, so click positions match this order.
            items = optionFactory.ProfileOptions();

            var adapter = new GenericListAdapter<AccountItem>(Context, RecyclerViewType.Profile, items);
            adapter.OnItemClick += Adapter_OnItemClick;

            // Disabling nested scrolling lets the list scroll with its parent instead of on its
            // own.
            recyclerView.NestedScrollingEnabled = false;
            recyclerView.SetLayoutManager(new LinearLayoutManager(Context));
            recyclerView.SetAdapter(adapter);
        }

        private void Adapter_OnItemClick(object sender, int position)
        {
            // ElementAt re-enumerates items to reach the clicked position; option types not listed
            // below do nothing.
            var item = items.ElementAt(position);
            
            switch (item.OptionType)
            {
                case AccountOptionType.Notification: 
                    intentHelper.Navigate(ActionType.Activity, typeof(NotificationHistoryActivity));
                    break;
                case AccountOptionType.OnNowSync:
                    OnNowSync();
                    break;
                case AccountOptionType.ChangePassword:
                    intentHelper.Navigate(ActionType.Activity, typeof(ChangePasswordProfileActivity), true);
                    break;
                case AccountOptionType.Configuration:
                    intentHelper.Navigate(ActionType.Activity, typeof(SettingActivity));
                    break;
                case AccountOptionType.HelpCenter:
                    intentHelper.Navigate(ActionType.Activity, typeof(HelpCenterActivity));
                    break;
                case AccountOptionType.Logout:
                    OnLogout();
                    break;
            }
        }

        private void OnNowSync()
        {
            // SingleTop brings back an existing SyncActivity at the top of the stack instead of
            // stacking a second one.
            var flags = new List<ActivityFlags> { ActivityFlags.SingleTop };
            var bundle = new Bundle();
            // The cached profile travels as JSON; a null profile serializes to the text "null".
            bundle.PutString(SharedKeys.UserDataBundle, JsonConvert.SerializeObject(userData));
            intentHelper.Navigate(ActionType.Activity, typeof(SyncActivity), true, bundle, flags);
        }

        private void OnLogout()
        {
            var builder = new AlertDialog.Builder(Context, Resource.Style.CustomAlertDialog);
            builder.SetTitle(AccountStrings.Logout);
            builder.SetMessage(AccountStrings.LogoutMessage);
            // Not cancelable, so the dialog closes only through its buttons; Cancel just dismisses
            // it.
            builder.SetCancelable(false);

            builder.SetNegativeButton(CommonStrings.Cancel, (s, e) => { return; });

            // Navigation is disabled and the progress state shown first, so nothing else can be
            // tapped while the logout request runs.
            builder.SetPositiveButton(CommonStrings.Accept, (s, e) =>
            {
                (Activity as MainMenuActivity).DisableBottonNavigationListener();
                stateLayout.ShowProgress();
                // Starts the background Logout call; its result arrives in OnLogoutSuccess or
                // OnLogoutError.
                logoutViewModel.InitObserver();
                zendriveProvider.DisableSDK();

                preferenceManager.SaveBoolPreferences(false, termsAceptedKey);

                // Clears every notification this app has posted, so none from the old session stay
                // visible.
                NotificationManagerCompat.From(Application.Context).CancelAll();
            });

            builder.Show();
        }

        [InjectOnClick(Resource.Id.editProfileButton)]
        void OnEditProfileButton(object sender, EventArgs args)
        {
        }
    }
}
