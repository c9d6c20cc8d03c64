/*
 * Runs the health emergency request form for one member, with subclasses supplying the accept
 * action, back behaviour, success texts and return screen. On create it reads the member from the
 * intent JSON, registers a contract view model and an emergency request view model, then fetches
 * the member's contract behind a progress view. A contract result configures the form and stores
 * the first health contract number, which subclasses send with the emergency request. A successful
 * request, a contract failure or an error containing codeError all fill the shared
 * confirmationStatus and open the confirmation activity; other request errors only show a toast.
 */
using System;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.HealthEmergency;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Confirmations;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Health;
using ZalvaVel.Droid.ViewModels.HealthEmergency;
using System.Linq;
using static Android.Views.View;
using ActivityThemes = ZalvaVel.Droid.Models.Enumerations.ActivityThemes;

namespace ZalvaVel.Droid.Activities.HealthEmergency
{
    public abstract class BaseHealthEmergencyFromActivity : BaseActivity
    {
        /// <summary>
        /// Request errors whose message contains this text anywhere go to the denial confirmation
        /// screen instead of a toast.
        /// </summary>
        private const string codeError = "1005";

        /// <summary>
        /// Deserialized from the MemberGroupBundle JSON extra in Init; used for the contract
        /// request and by subclasses for the emergency request.
        /// </summary>
        protected HealthMember Member;
        protected ConfirmationBottomSheetFragment ConfirmationBottomSheet;
        protected EmergencyRequestViewModel EmergencyRequestViewModel;
        /// <summary>
        /// Set only in ContactSuccess from the first health contract, so it stays null when the
        /// contract fetch fails or returns no contracts.
        /// </summary>
        protected string ContractNumber;

        private AccountManager accountManager;
        /// <summary>
        /// A single instance, overwritten by ConfigureConfirmationStatus before each navigation to
        /// the confirmation screen.
        /// </summary>
        private ConfirmationStatus confirmationStatus;
        private ContractViewModel contractViewModel;

        [InjectView(Resource.Id.mainView)]
        protected View MainView;

        [InjectView(Resource.Id.stateLayout)]
        protected StateLayout StateLayout;

        [InjectView(Resource.Id.plates_layout)]
        protected LinearLayout PlatesLayout;

        [InjectView(Resource.Id.insurance_info_text)]
        protected TextView InsuranceInfoText;

        [InjectView(Resource.Id.user_plate_input)]
        protected EditText UserPlateInp;

        [InjectView(Resource.Id.user_plate_input_layout)]
        protected TextInputLayout UserPlateInpTextLayout;

        [InjectView(Resource.Id.user_phone_input)]
        protected EditText UserPhoneInp;

        [InjectView(Resource.Id.user_phone_input_layout)]
        protected TextInputLayout UserPhoneInpTextLayout;

        [InjectView(Resource.Id.crash_accident_message)]
        protected TextView CrashAccidentMessage;

        [InjectView(Resource.Id.btn_acept)]
        protected Button ButtonAccept;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_health_emergency_from;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Binds the [InjectView] fields, so it must run before Init, whose progress call and
            // callbacks use StateLayout and the inputs.
            Cheeseknife.Inject(this);

            Init();

        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            // The base back handling runs first, then the subclass hook decides whether to finish
            // or go to a menu.
            ConfigOnBackPressed();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every toolbar menu item, including the up arrow, is treated as back.
            OnBackPressed();
            return true;
        }

        /// <summary>
        /// Called from ButtonAccept_Click; subclasses start the emergency request here, directly or
        /// after a confirmation sheet.
        /// </summary>
        abstract protected void ConfigEventButtonAccept();
        abstract protected void ConfigOnBackPressed();

        /// <summary>
        /// Type name string used both as the GoTo extra and as NextActivity of the confirmation
        /// status.
        /// </summary>
        abstract protected string BackActivity { get; }
        abstract protected string ConfirmationStatusTitle { get; }
        abstract protected string ConfirmationStatusMessage { get; }

        /// <summary>
        /// Member must be set before FetchContract uses it, and the view models must be registered
        /// before their observers start, or the callbacks would not be wired.
        /// </summary>
        private void Init()
        {
            accountManager = new AccountManager();
            confirmationStatus = new ConfirmationStatus();
            Member = JsonConvert.DeserializeObject<HealthMember>(Intent.GetStringExtra(SharedKeys.MemberGroupBundle));
            InitViewModels();
            FetchContract();

        }

        /// <summary>
        /// Runs once the contract call has answered, on success or failure; the accept button has
        /// no click handler until then.
        /// </summary>
        private void SetLabel()
        {
            PlatesLayout.Visibility = ViewStates.Visible;
            InsuranceInfoText.Visibility = ViewStates.Gone;
            UserPlateInp.Visibility = ViewStates.Gone;
            UserPlateInpTextLayout.Visibility = ViewStates.Gone;
            UserPhoneInpTextLayout.Hint = AssistanceStrings.PhoneNumberHint;
            CrashAccidentMessage.Text = HealthEmergencyStrings.DiffuseAttentionDescription;
            ButtonAccept.Text = CommonStrings.Send;
            ButtonAccept.Click += ButtonAccept_Click;
            SetUserPhone();

        }

        /// <summary>
        /// Prefills the phone only for a logged-in user whose cached profile has a non-empty phone;
        /// otherwise the field keeps its current text.
        /// </summary>
        private void SetUserPhone()
        {
            if (accountManager.IsUserLoggedIn())
            {
                LoginResponse profile = accountManager.FetchCachedProfile();
                String phone = profile.Phone;
                if (!string.IsNullOrEmpty(phone))
                {
                    UserPhoneInp.Text = phone;
                }
            }
        }

        /// <summary>
        /// Contract results go to ContactSuccess or ContractError, and emergency request results to
        /// EmergencyRequestSuccess or EmergencyRequestError.
        /// </summary>
        private void InitViewModels()
        {
            contractViewModel = GetViewModel(typeof(ContractViewModel)) as ContractViewModel;
            ViewModelManager.AddViewModel(contractViewModel, ContactSuccess, ContractError);


            EmergencyRequestViewModel = GetViewModel(typeof(EmergencyRequestViewModel)) as EmergencyRequestViewModel;
            ViewModelManager.AddViewModel(EmergencyRequestViewModel, EmergencyRequestSuccess, EmergencyRequestError);
        }

        private void FetchContract()
        {
            // The progress view stays until a contract callback calls ShowContent.
            StateLayout.ShowProgress();
            contractViewModel.SetRequest(Member);
            contractViewModel.InitObserver();
        }

        private void ShowErrorState(string message)
        {
            ConfigureConfirmationStatus(HealthEmergencyStrings.SendDeniedTitle, message);
            NavigateConfirmationActivity();
        }

        /// <summary>
        /// A null argument falls back to the subclass text: EmergencyRequestSuccess passes (null,
        /// null) and gets the subclass success title and message, while ShowErrorState passes
        /// SendDeniedTitle and the error message.
        /// </summary>
        private void ConfigureConfirmationStatus(string title = null, string msg = null)
        {
            confirmationStatus.Title = title == null ? ConfirmationStatusTitle : title;
            confirmationStatus.Message = msg == null ? ConfirmationStatusMessage : msg;
            confirmationStatus.PosstiveButtonTitle = HealthEmergencyStrings.Ready;
            confirmationStatus.NextActivity = BackActivity;
            confirmationStatus.ImageResource = Resource.Drawable.ic_error_generic;
        }

        /// <summary>
        /// Must follow ConfigureConfirmationStatus, because the parcel is built from the current
        /// confirmationStatus values.
        /// </summary>
        private void NavigateConfirmationActivity()
        {
            Bundle bundle = new Bundle();
            bundle.PutString(SharedKeys.GoTo, BackActivity);
            bundle.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationStatus));

            IntentHelper.Navigate(ActionType.Activity, typeof(DefaultActionConfirmationActivity), bundle);
        }

        private void ButtonAccept_Click(object sender, EventArgs e)
        {
            ConfigEventButtonAccept();
        }

        private void EmergencyRequestSuccess(BaseResponse<HealthEmergencyResponse> response)
        {

            StateLayout.ShowContent();
            ConfigureConfirmationStatus(null, null);
            NavigateConfirmationActivity();
        }

        private void EmergencyRequestError(Exception exception)
        {
            StateLayout.ShowContent();
            // For example, an error whose message contains codeError opens the denial confirmation
            // screen; any other message shows a long toast and leaves the form open so the user
            // can send again.
            if (exception.Message.Contains(codeError))
            {
                ShowErrorState(exception.Message);
                return;
            }
            Toast.MakeText(this, exception.Message, ToastLength.Long).Show();
        }

        private void ContactSuccess(BaseResponse<FamilyGroupContractResponse> response)
        {
            StateLayout.ShowContent();
            FamilyGroupContractResponse familyGroups = response.Data;
            // Only the first health contract is used. An empty list is routed to ContractError as
            // having no health products.
            HealthContract firstContract = familyGroups.HealthContracts.ToList().FirstOrDefault();
            if (firstContract == null)
            {
                ContractError(new NoHealthProductsFoundException());
                return;
            }
            // The contract number must be stored before SetLabel enables the accept button, since
            // the subclasses send it with the request.
            ContractNumber = firstContract.ContractNumber;
            SetLabel();
        }

        private void ContractError(Exception exception)
        {
            // The form is configured even on failure, then the denial screen opens with the
            // exception message; ContractNumber is left unset.
            SetLabel();
            StateLayout.ShowContent();
            ShowErrorState(exception.Message);
        }
    }
}
