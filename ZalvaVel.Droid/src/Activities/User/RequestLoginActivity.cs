/*
 * Signs a user in with a document type, document number and password, then sends them on to
 * synchronization or to a password change. OnCreate loads the document types, builds the labels
 * and link spans, and registers callbacks on an authentication view model and a
 * device-registration view model. Pressing login disables the form, shows progress and starts both
 * requests. Authentication success subscribes the document to push notifications, sets
 * CaMDOIntegration customer data and opens SyncActivity with the serialized login response. An
 * error re-enables the form, and an expired-password message opens ChangePasswordExpiredActivity
 * for a result, whose success leads to the main menu.
 */
namespace ZalvaVel.Droid.Activities.User
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Android.App;
    using Android.Content;
    using Android.Content.PM;
    using Android.Graphics;
    using Android.OS;
    using Android.Support.Design.Widget;
    using Android.Text;
    using Android.Text.Method;
    using Android.Text.Style;
    using Android.Views;
    using Android.Widget;
    using Com.CA.Integration;
    using Com.Lilarcor.Cheeseknife;
    using Core;
    using Core.Business.Contracts.Platform;
    using Core.Business.Dtos;
    using Core.Business.Dtos.Base;
    using Core.Business.Enumerations;
    using Core.Business.Managers;
    using Core.Business.Models.Support;
    using Core.Resources;
    using CustomComponents.Filter;
    using CustomComponents.UI;
    using Fragments.BottomSheet;
    using Models;
    using Models.Enumerations;
    using Newtonsoft.Json;
    using Utilities.StateLayout.View;
    using ViewModels.Specialized;
    using ViewModels.User;
    using Account = Activities.Account;
    using Activity = Android.App.Activity;
    using Result = Android.App.Result;

    [Activity(
        LaunchMode = LaunchMode.SingleTop,
        ScreenOrientation = ScreenOrientation.Portrait,
        WindowSoftInputMode = SoftInput.StateHidden | SoftInput.AdjustResize)]
    public class RequestLoginActivity : BaseActivity
    {
        /// <summary>
        /// Request code checked in OnActivityResult; ChangePassword passes the matching literal 0
        /// as the last argument to Navigate.
        /// </summary>
        private const int LoginActivityResultCode = 0;

        private AccountManager manager;

        private Adapters.SpinnerAdapter documentTypesAdapter;
        private AuthViewModel authViewModel;
        private RegisterDeviceViewModel registerDeviceViewModel;

        /// <summary>
        /// Stays null when loading fails; OnDocumentSelectionClick checks for that, and because
        /// selectedDocumentType then stays null too, LoginBtn_Click does nothing.
        /// </summary>
        private IEnumerable<Core.Business.Models.DocumentType.Base.DocumentType> documentTypes;
        /// <summary>
        /// Defaults to the first loaded type and is updated by both the spinner and the bottom
        /// sheet picker.
        /// </summary>
        private Core.Business.Models.DocumentType.Base.DocumentType selectedDocumentType;
        private LoginResponse userData;
        private IRegisterDocumentToPushNotification registerDocument;
        private IGoogleAnalyticsEvents googleAnalitics;

        /// <summary>
        /// Each link text and its span are kept in fields, so DisableURLStrings can remove and
        /// EnableURLStrings can re-attach the same span object.
        /// </summary>
        private SpannableString spannableRegisterAccountString;
        private SpannableString spannableRememberPasswordString;
        private UrlSpanNoUnderline uRLSpanNoUnderlineRegisterAccount;
        private UrlSpanNoUnderline uRLSpanNoUnderlineRememberPassword;

        private ApplicationAvailabilityManager applicationAvailabilityManager;

        [InjectView(Resource.Id.request_login)]
        private StateLayout stateLayout;

        [InjectView(Resource.Id.titleLoginTextView)]
        private TextView titleLoginTextView;

        [InjectView(Resource.Id.resetPasswordText)]
        private TextView rememberPasswordLink;

        [InjectView(Resource.Id.documentNumberEditText)]
        private EditText documentNumberEditText;

        [InjectView(Resource.Id.documentSelectionTypeInput)]
        private EditText documentSelectionTypeInput;

        [InjectView(Resource.Id.documentSelectionTextInputLayout)]
        private TextInputLayout documentSelectionTextInputLayout;

        [InjectView(Resource.Id.documentNumberEditTextLayout)]
        private TextInputLayout documentNumberEditTextLayout;

        [InjectView(Resource.Id.passwordEditText)]
        private EditText passwordEditText;

        [InjectView(Resource.Id.passwordEditTextLayout)]
        private TextInputLayout passwordEditTextLayout;

        [InjectView(Resource.Id.loginButton)]
        private Button loginButton;

        [InjectView(Resource.Id.documentSelectionSpinner)]
        private Spinner documentSelectionSpinner;

        [InjectView(Resource.Id.registerMessageTextView)]
        private TextView registerMessageTextView;

        protected override bool EnableBackNavigation => true;
        protected override Models.Enumerations.ActivityThemes BaseTheme => Models.Enumerations.ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.activity_request_login;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Cheeseknife.Inject(this);
            registerDocument = ServiceLocator.Get<IRegisterDocumentToPushNotification>();
            registerDeviceViewModel = GetViewModel(typeof(RegisterDeviceViewModel)) as RegisterDeviceViewModel;

            googleAnalitics = ServiceLocator.Get<IGoogleAnalyticsEvents>();
            // Records that the authentication page was shown; ShowErrorState and
            // NavigateToSyncView later record the outcome.
            googleAnalitics.TrackAppPage(AccountStrings.AutentificacionAnalytics);

            SetToolbar();
            SetLabels();
            // Runs after SetLabels and before the view models are registered; a load failure here
            // leaves the form without a selected type.
            SetDocumentTypes();

            loginButton.Click += LoginBtn_Click;

            authViewModel = GetViewModel(typeof(AuthViewModel)) as AuthViewModel;
            // Callbacks are wired here, before any request can start, because requests only begin
            // in LoginBtn_Click.
            ViewModelManager.AddViewModel(this.authViewModel, this.AuthSuccess, this.AuthError);
            ViewModelManager.AddViewModel(this.registerDeviceViewModel, this.RegisterDeviceSuccess, this.RegisterDeviceError);

            applicationAvailabilityManager = new ApplicationAvailabilityManager();
            BaseResponse<ApplicationAviabilityModel> responseApplicationAvailability = applicationAvailabilityManager.FetchApplicationAviability();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            this.OnBackPressed();
            return true;
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            this.Finish();
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Re-attaches the link spans that a link tap removed, so the links work again whenever
            // the screen resumes; SetLabels in OnCreate must already have created them.
            this.EnableURLStrings();
            EnableFields(true);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Only a successful return from the change-password screen reaches here; it subscribes
            // the document to push notifications, goes straight to the main menu and marks the
            // device as registered.
            if (requestCode == LoginActivityResultCode && resultCode == Result.Ok)
            {
                this.RegisterDocumentToPushNotification(selectedDocumentType.Value + documentNumberEditText.Text.Trim());
                this.ShowMainMenu();
                // Saved after navigation has been requested, and only on this change-password
                // path.
                preferenceManager.SaveDeviceRegister(true);
            }
        }

        private void RegisterDocumentToPushNotification(string document)
        {
            registerDocument.SubscribeDocumentToNotification(document);
        }

        private void SetToolbar()
        {
            TitleBar = string.Empty;
        }

        private void SetLabels()
        {
            titleLoginTextView.Text = AccountStrings.LoginWithMidenexTitle;
            titleLoginTextView.SetTextColor(Color.Black);
            documentSelectionTextInputLayout.Hint = CommonStrings.DocumentType;
            documentNumberEditTextLayout.Hint = AccountStrings.DocumentNumberHint;
            passwordEditTextLayout.Hint = AccountStrings.PasswordHint;
            loginButton.Text = AccountStrings.Login;
            CreateRegisterAccountSpannString();
            CreateRememberPasswordSpannString();

            // Document number input passes through PointInputFilter and is capped at 19
            // characters.
            IInputFilter[] FilterArray = new IInputFilter[2]
            {
                new PointInputFilter(),
                new InputFilterLengthFilter(19)
            };

            documentNumberEditText.SetFilters(FilterArray);
        }

        private void SetDocumentTypes()
        {
            manager = new AccountManager();
            // The call returns its response directly, so OnCreate waits for it; only the Auth
            // category is requested.
            BaseResponse<IEnumerable<Core.Business.Models.DocumentType.Base.DocumentType>> documentTypeResponse = manager.FetchDocumentTypes(DocumentTypeCategory.Auth);

            // On failure a toast shows the message, and the spinner adapter, its handler and the
            // default selection are never set.
            if (documentTypeResponse.Exception != null)
            {
                Toast.MakeText(this, documentTypeResponse.Exception.Message, ToastLength.Long).Show();
                return;
            }

            documentTypes = documentTypeResponse.Data;
            documentTypesAdapter = new Adapters.SpinnerAdapter(this, DocumentTypesToSpinnerItems(), string.Empty);

            documentSelectionSpinner.Adapter = documentTypesAdapter;
            documentSelectionSpinner.ItemSelected += DocumentSelectionSpinner_ItemSelected;

            // Preselects the first type in both the visible field and the stored selection; an
            // empty list makes First throw.
            documentSelectionTypeInput.Text = this.documentTypes.ToList().First().Name;
            this.selectedDocumentType = this.documentTypes.ToList().First();
        }

        private void CreateRegisterAccountSpannString()
        {
            spannableRegisterAccountString = new SpannableString(AccountStrings.RegisterAccount);
            // The span is created but not attached here; the TextView shows the plain string until
            // EnableURLStrings runs on resume. Tapping the link calls DisableURLStrings.
            uRLSpanNoUnderlineRegisterAccount = new UrlSpanNoUnderline(AccountStrings.RegistrationUrl, CommonColors.Blue, this);
            uRLSpanNoUnderlineRegisterAccount.OnClickEvent += DisableURLStrings;
            registerMessageTextView.Text = AccountStrings.RegisterAccount;
            registerMessageTextView.MovementMethod = LinkMovementMethod.Instance;
        }

        private void CreateRememberPasswordSpannString()
        {
            spannableRememberPasswordString = new SpannableString(AccountStrings.ForgotPassword);
            uRLSpanNoUnderlineRememberPassword = new UrlSpanNoUnderline(AccountStrings.ForgotPasswordUrl, CommonColors.Blue, this);
            uRLSpanNoUnderlineRememberPassword.OnClickEvent += DisableURLStrings;
            rememberPasswordLink.Text = AccountStrings.ForgotPassword;
            rememberPasswordLink.MovementMethod = LinkMovementMethod.Instance;
        }

        /// <summary>
        /// Removes both link spans after either link is tapped, so neither can be tapped again
        /// until OnResume re-attaches them.
        /// </summary>
        private void DisableURLStrings()
        {
            spannableRegisterAccountString.RemoveSpan(uRLSpanNoUnderlineRegisterAccount);
            registerMessageTextView.TextFormatted = spannableRegisterAccountString;

            spannableRememberPasswordString.RemoveSpan(uRLSpanNoUnderlineRememberPassword);
            rememberPasswordLink.TextFormatted = spannableRememberPasswordString;
        }

        private void EnableURLStrings()
        {
            // The forgot-password span covers the whole text.
            spannableRememberPasswordString.SetSpan(uRLSpanNoUnderlineRememberPassword, 0, AccountStrings.ForgotPassword.Length, SpanTypes.ExclusiveExclusive);
            rememberPasswordLink.TextFormatted = spannableRememberPasswordString;

            // Only the part after the RegisterDoNotAccount prefix is linked: if that prefix were
            // 20 characters and the full text 34, characters 20 to 33 would become the link. The
            // prefix must not be longer than the full text, or SetSpan throws.
            spannableRegisterAccountString.SetSpan(uRLSpanNoUnderlineRegisterAccount, AccountStrings.RegisterDoNotAccount.Length, AccountStrings.RegisterAccount.Length, SpanTypes.ExclusiveExclusive);
            registerMessageTextView.TextFormatted = spannableRegisterAccountString;
        }

        /// <summary>
        /// Keeps the order of documentTypes, so a spinner position can index documentTypes directly
        /// with ElementAt.
        /// </summary>
        private List<SpinnerItem> DocumentTypesToSpinnerItems()
        {
            var transformedDocumentItems = new List<SpinnerItem>();

            foreach (Core.Business.Models.DocumentType.Base.DocumentType documentType in this.documentTypes)
            {
                transformedDocumentItems.Add(new Models.SpinnerItem()
                {
                    Id = documentType.Value,
                    Title = documentType.Name,
                });
            }

            return transformedDocumentItems;
        }

        private void EnableFields(bool enable)
        {
            documentSelectionSpinner.Enabled = enable;
            documentSelectionTypeInput.Enabled = enable;
            // Every input and the login button share one switch, so callers always toggle the
            // whole form at once.
            documentNumberEditText.Enabled = enable;
            passwordEditText.Enabled = enable;
            loginButton.Enabled = enable;
        }

        private void ShowErrorState(string message)
        {
            // The failure message is appended to the tracked page name.
            googleAnalitics.TrackAppPage(GoogleAnalyticsStrings.FailedAuthentication + message);
            // Progress is replaced by the form before either outcome below.
            stateLayout.ShowContent();

            // An exact match with the PasswordExpired text decides between the change-password
            // flow and a toast.
            if (message.Equals(AccountStrings.PasswordExpired))
            {
                this.ChangePassword();
                return;
            }

            Toast.MakeText(this, message, ToastLength.Long).Show();
        }

        private void ChangePassword()
        {
            Bundle extras = new Bundle();
            extras.PutString(SharedKeys.DocumentTypeBundle, this.selectedDocumentType.Value);
            // The number is passed as typed, while the login request and the push key use the
            // trimmed text.
            extras.PutString(SharedKeys.DocumentNumberBundle, this.documentNumberEditText.Text);
            this.IntentHelper.Navigate(ActionType.ActivityForResult, typeof(Account.ChangePasswordExpiredActivity), extras, null, 0);
        }

        private void NavigateToSyncView()
        {
            googleAnalitics.TrackAppPage(GoogleAnalyticsStrings.SuccessAuthentication);
            // ForwardResult hands this activity's result target to SyncActivity, so the caller of
            // this screen receives SyncActivity's result.
            var flags = new List<ActivityFlags>
            {
                ActivityFlags.ForwardResult,
            };

            var extras = new Bundle();
            // The login response is passed as JSON under UserDataBundle.
            extras.PutString(SharedKeys.UserDataBundle, JsonConvert.SerializeObject(userData));

            IntentHelper.Navigate(ActionType.Activity, typeof(SyncActivity), extras, flags, -1);
            // Sets Ok as this activity's own result before it finishes.
            this.SetResult(Result.Ok, new Intent());
            this.Finish();
        }

        private void SetAXAData(LoginResponse response)
        {
            // Customer data is set only when a full name is present, and AccountId is used as the
            // customer id.
            if (!string.IsNullOrEmpty(response.FullName))
            {
                CaMDOIntegration.CustomerId = response.AccountId;
                CaMDOIntegration.SetSessionAttribute("customerId", "USERNAME", response.FullName);
            }
        }

        private void ShowMainMenu()
        {
            var flags = new List<ActivityFlags>
            {
                ActivityFlags.ClearTask
            };

            // Passes ClearTask to IntentHelper and no extras, then this screen finishes.
            this.IntentHelper.Navigate(ActionType.Activity, typeof(Activities.Navigation.MainMenuActivity), null, flags, -1);
            this.Finish();
        }

        [InjectOnClick(Resource.Id.documentSelectionTypeInput)]
        private void OnDocumentSelectionClick(object sender, EventArgs args)
        {
            if (documentTypes == null)
            {
                return;
            }

            // Fields stay disabled while the sheet is open; its dismiss event passes the flag that
            // re-enables them.
            this.EnableFields(false);
            // Built in documentTypes order, so the index reported by OnItemClick maps straight
            // back with ElementAt.
            var list = documentTypes.ToList().ConvertAll(x => new Models.SelectionListItem
            {
                Id = x.Value,
                Title = x.Name,
            });

            CommonRecyclerBottomSheetFragment fragment = CommonRecyclerBottomSheetFragment.NewInstance(AccountStrings.DocumentTypeHint, list, -1, RecyclerViewType.VerticalList);
            fragment.OnItemClick += this.RecyclerBottomSheetDocument_OnItemClick;
            fragment.OnDismissEvent += this.RecyclerBottomSheetDocument_OnDismissEvent;

            fragment.Show(this.SupportFragmentManager, null);
        }

        private void RecyclerBottomSheetDocument_OnDismissEvent(object sender, bool e)
        {
            EnableFields(e);
        }

        private void RecyclerBottomSheetDocument_OnItemClick(object sender, int e)
        {
            // Updates both the stored type and the visible field, whereas the spinner handler
            // below updates only the stored type.
            selectedDocumentType = documentTypes.ElementAt(e);
            documentSelectionTypeInput.Text = selectedDocumentType.Name;
        }

        private void DocumentSelectionSpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            selectedDocumentType = documentTypes.ElementAt(e.Position);
        }

        private void LoginBtn_Click(object sender, EventArgs e)
        {
            // A null selection means the document types failed to load, so the tap is ignored.
            if (selectedDocumentType == null)
            {
                return;
            }

            EnableFields(false);
            HideKeyboardFromInput(documentNumberEditText);
            HideKeyboardFromInput(passwordEditText);
            stateLayout.ShowProgress();
            // Both requests are configured before either observer starts, and device registration
            // is started before authentication.
            this.authViewModel.SetRequest(selectedDocumentType.Value, documentNumberEditText.Text.Trim(), passwordEditText.Text);
            registerDeviceViewModel.SetRequest(selectedDocumentType, documentNumberEditText.Text.Trim());
            registerDeviceViewModel.InitObserver();
            this.authViewModel.InitObserver();
        }

        private void RegisterDeviceError(Exception exception)
        {
        }

        private void RegisterDeviceSuccess(BaseResponse<RegisterDeviceResponse> response)
        {
        }

        private void AuthError(Exception exception)
        {
            // The form is re-enabled before ShowErrorState, which may open the change-password
            // screen.
            EnableFields(true);
            this.ShowErrorState(exception.Message);
        }

        private void AuthSuccess(BaseResponse<LoginResponse> response)
        {
            stateLayout.ShowContent();
            // The push subscription key is the type value joined directly with the trimmed number.
            // It is sent only after authentication succeeds (or the expired password is changed).
            this.RegisterDocumentToPushNotification(selectedDocumentType.Value + documentNumberEditText.Text.Trim());
            // Stored before SetAXAData and NavigateToSyncView, which both read it.
            this.userData = response.Data;
            this.SetAXAData(userData);
            this.NavigateToSyncView();
        }
    }
}
