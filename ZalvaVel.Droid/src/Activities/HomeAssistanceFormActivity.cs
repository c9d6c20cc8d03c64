/*
 * Collects a home assistance request from a questions fragment and an address form, then creates
 * the service. The fragment reports the service model through IOnQuestionsListener while the
 * address view model loads the insured addresses. Progress gives way to content only when both
 * have arrived, in either order. Accept fills the model from the form, validates it through the
 * manager and asks for confirmation in a bottom sheet. Confirming sends the create request, and
 * success opens the status activity with the serialized model and the returned Uuid. Any load or
 * create error replaces the form with the empty state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Business.Models.HomeAssistance;
using ZalvaVel.Droid.Activities.HomeAssistance;
using ZalvaVel.Droid.Dialogs;
using ZalvaVel.Droid.Fragments;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Models.Contracts;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ObservableViewModel;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.HomeAssistance;
using ZalvaVel.Droid.DependencyInjection.Implementations;
using AXAAndroidBindings;

namespace ZalvaVel.Droid.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize, LaunchMode = LaunchMode.SingleTop)]
    public class HomeAssistanceFormActivity : BaseActivity, IOnQuestionsListener<HomeAssistanceServiceModel>
    {
        #region Variables
        private HomeAssistanceQuestionsFragment questionsFragment;
        /// <summary>
        /// Tag under which the questions fragment is placed into its container.
        /// </summary>
        private const string questionsFragmentTag = "questionsFragment";

        /// <summary>
        /// Read from the int extra and passed to the fragment to pick which questions to load.
        /// </summary>
        private QuestionType questionType;
        //Location
        private InsuredAddressesViewModel addressViewModel;
        /// <summary>
        /// Null until AddressSuccess runs; it is handed as-is to the address selection dialog.
        /// </summary>
        private IEnumerable<LocationAddress> addresses;
        /// <summary>
        /// Defaults to the first loaded address, is replaced by the dialog's choice, and stays null
        /// when the list is empty.
        /// </summary>
        private LocationAddress selectedAddress;
        //Service Creation
        private HomeAssistanceServiceModel serviceModel;
        /// <summary>
        /// Taken from the model's assistance type. Used for the toolbar, the confirmation title and
        /// analytics events; it may be null.
        /// </summary>
        private string title;
        /// <summary>
        /// Supplies the stored user phone, device information and model validation.
        /// </summary>
        private HomeAssistanceManager manager;
        private CreateHomeAssistanceServiceViewModel createServiceViewModel;
        private ConfirmationBottomSheetFragment confirmationBottomSheet;

        private PlatformService platformService;
        //Help Vars
        private bool questionsLoaded, addressesLoaded;
        //Views
        [InjectView(Resource.Id.stateLayout)]
        private StateLayout stateLayout;
        [InjectView(Resource.Id.serviceLocationText)]
        private TextView serviceLocationText;
        [InjectView(Resource.Id.addressInp)]
        private TextView addressInp;
        [InjectView(Resource.Id.helpInfoText)]
        private TextView helpInfoText;
        [InjectView(Resource.Id.referenceInp)]
        private EditText referenceInp;
        [InjectView(Resource.Id.referenceInputTextLayout)]
        private TextInputLayout referenceInputTextLayout;
        [InjectView(Resource.Id.insuranceInfoText)]
        private TextView insuranceInfoText;
        [InjectView(Resource.Id.userPhoneInp)]
        private EditText userPhoneInp;
        [InjectView(Resource.Id.userPhoneInputTextLayout)]
        private TextInputLayout userPhoneInputTextLayout;
        [InjectView(Resource.Id.phoneHelpText)]
        private TextView phoneHelpText;
        [InjectView(Resource.Id.buttonAccept)]
        private Button buttonAccept;
        [InjectView(Resource.Id.questionsFragmentLayout)]
        private FrameLayout questionsFragmentLayout;
        [InjectView(Resource.Id.referenceInfo)]
        private TextView referenceInfo;

        #endregion
        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_homeassistance_form;

        /// <summary>
        /// The manager is created before SetLabels because SetUserPhone calls it. Progress stays on
        /// screen until both the questions and the addresses have loaded.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);

            // Bundle.GetInt returns 0 when the key is absent, so a missing extra becomes the
            // enum's zero value.
            questionType = (QuestionType)Intent.Extras.GetInt(SharedKeys.QuestionTypeTag);
            stateLayout.ShowProgress();
            TitleBar = string.Empty;

            addressInp.Click += AddressInp_Click;
            buttonAccept.Click += ButtonAccept_Click;

            manager = new HomeAssistanceManager();
            platformService = new PlatformService();

            SetLabels();
            SetStateLayout();
            SetQuestionsFragment();
            InitViewModels();

            // This transaction name is stopped only in AddressSuccess.
            AXATrackingEvents.StartTransaction("ASSISTANCEHOMETRANSACTION");
        }


        private void SetStateLayout()
        {
            stateLayout.SetEmptyImageResource(Resource.Drawable.IcaCasa);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            // Logged after base navigation, using whatever title the questions supplied.
            GoogleAnalytics.TrackAppEvent(title, GoogleAnalyticsStrings.Close, GoogleAnalyticsStrings.Close);
        }

        #region Methods
        private void SetLabels()
        {
            serviceLocationText.Text = AssistanceStrings.ServiceLocation;
            addressInp.Hint = CommonStrings.Address;
            helpInfoText.Text = AssistanceStrings.HelpInfo;
            referenceInputTextLayout.Hint = HomeAssistanceStrings.ReferencePointHint;
            insuranceInfoText.Text = AssistanceStrings.InsuredInformation;
            userPhoneInputTextLayout.Hint = AssistanceStrings.PhoneNumberHint;
            phoneHelpText.Text = AssistanceStrings.PhoneHelpMessage;
            buttonAccept.Text = CommonStrings.Ready;
            referenceInfo.Text = HomeAssistanceStrings.ServiceReferenceMessage;
            SetUserPhone();
        }

        /// <summary>
        /// Gets User phone from Core Layer
        /// </summary>
        private void SetUserPhone()
        {
            // The phone field is prefilled only when the manager reports no exception; otherwise
            // it stays empty for the user to type.
            BaseResponse<string> response = manager.GetUserPhone();
            if (response.Exception == null)
            {
                userPhoneInp.Text = response.Data;
            }
        }

        private void ShowEmptyState(string message)
        {
            stateLayout.SetEmptyText(message);
            stateLayout.ShowEmpty();
        }

        private void SetQuestionsFragment()
        {
            questionsFragment = HomeAssistanceQuestionsFragment.NewInstance(questionType);
            // Replace swaps out any fragment already in the container. The fragment reports back
            // through QuestionsLoaded and QuestionsError.
            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.questionsFragmentLayout, questionsFragment, questionsFragmentTag)
                .Commit();
        }

        private void InitViewModels()
        {
            addressViewModel = (InsuredAddressesViewModel)GetViewModel(typeof(InsuredAddressesViewModel));
            ViewModelManager.AddViewModel<BaseResponse<IEnumerable<LocationAddress>>>(addressViewModel, AddressSuccess, AddressError);

            createServiceViewModel = (CreateHomeAssistanceServiceViewModel)GetViewModel(typeof(CreateHomeAssistanceServiceViewModel));
            ViewModelManager.AddViewModel<BaseResponse<AssistanceServiceResponse>>(createServiceViewModel, CreateServiceSuccess, CreateServiceError);

            // Only the address request starts here. The create view model is registered but
            // started only after confirmation.
            addressViewModel.InitObserver();
        }

        /// <summary>
        /// Expects serviceModel to be set by QuestionsLoaded. Risk copies the address text, and the
        /// reference text is stored only when an address exists.
        /// </summary>
        private void CompleteServiceModelInfo()
        {
            serviceModel.Address = selectedAddress;
            serviceModel.Risk = selectedAddress?.Address;
            if (serviceModel.Address != null)
            {
                serviceModel.Address.Indication = referenceInp.Text.Trim();
            }
            serviceModel.Phone = userPhoneInp.Text.Trim();
            serviceModel.DeviceInformation = manager.DeviceInfo();
        }
        #endregion

        #region Events

        #region Fragment Events
        public void QuestionsLoaded(HomeAssistanceServiceModel serviceModel)
        {
            this.serviceModel = serviceModel;
            this.title = serviceModel.AssistanceType?.Title;
            TitleBar = title;

            // Hides the questions area when there are none or only one; for example, a single
            // question leaves the container gone.
            if (serviceModel.Questions == null || serviceModel.Questions.Count() <= 1)
            {
                questionsFragmentLayout.Visibility = Android.Views.ViewStates.Gone;
            }

            // Pairs with the addressesLoaded check in AddressSuccess, so whichever response
            // arrives second shows the content.
            questionsLoaded = true;
            if (addressesLoaded)
            {
                stateLayout.ShowContent();
            }
        }

        public void QuestionsError(string message)
        {
            ShowEmptyState(message);
        }

        public void QuestionsAnswered()
        {
            //Not implementation for forms
        }
        #endregion

        #region Http Events
        //Create Service
        private void CreateServiceSuccess(BaseResponse<AssistanceServiceResponse> response)
        {
            stateLayout.ShowContent();

            Bundle extras = new Bundle();
            // The status screen receives the full model as JSON plus the Uuid from the create
            // response.
            extras.PutString(SharedKeys.ServiceModel, JsonConvert.SerializeObject(serviceModel));
            extras.PutString(SharedKeys.Uuid, response.Data.Uuid);

            IntentHelper.Navigate(ActionType.Activity, typeof(HomeServiceStatusActivity), extras);
        }

        private void CreateServiceError(Exception exception)
        {
            ShowEmptyState(exception.Message);
        }

        //Get Locations
        private void AddressSuccess(BaseResponse<IEnumerable<LocationAddress>> response)
        {
            // Materialized once. If it is empty, no default is chosen and the address field stays
            // blank.
            addresses = response.Data.ToList();
            if (addresses.Any())
            {
                selectedAddress = addresses.ToList()[0];
                addressInp.Text = selectedAddress.Address;
            }
            addressesLoaded = true;
            if (questionsLoaded)
            {
                stateLayout.ShowContent();
            }

            // Stopped once the addresses arrive, whether or not the questions have loaded yet.
            AXATrackingEvents.StopTransaction("ASSISTANCEHOMETRANSACTION");
        }

        private void AddressError(Exception exception)
        {
            ShowEmptyState(exception.Message);
        }
        #endregion

        #region Interface Events

        #region On Selected Address To Dialog
        private void AddressInp_Click(object sender, EventArgs e)
        {
            Android.Support.V4.App.FragmentTransaction ft = SupportFragmentManager.BeginTransaction();
            // A new dialog is built on each tap from the addresses loaded so far, with a fresh
            // handler subscribed to it.
            AddressSelectionDialogFragment addressSelectionDialogFragment = new AddressSelectionDialogFragment(HomeAssistanceStrings.SelectAddress, addresses);

            addressSelectionDialogFragment.OnSelectedAddress += SelectAddressDialog_OnSelectedAddress;

            addressSelectionDialogFragment.Show(ft, "dialog_fragment");
        }

        private void SelectAddressDialog_OnSelectedAddress(LocationAddress address)
        {
            //Re-assign complete object
            selectedAddress = address;
            // The dialog's address object replaces the previous selection wholesale, so its
            // Indication is overwritten from the reference field on Accept.
            addressInp.Text = selectedAddress.Address;
        }
        #endregion

        #region On Form Answered
        private void ButtonAccept_Click(object sender, EventArgs e)
        {
            CompleteServiceModelInfo();
            // A validation exception is shown as a long toast and stops the flow before any
            // confirmation.
            BaseResponse<bool> response = manager.ValidateModel(serviceModel);
            if (response.Exception != null)
            {
                Toast.MakeText(this, response.Exception.Message, ToastLength.Long).Show();
                return;
            }
            // The title is inserted into the confirmation heading, and the body message is built
            // from the completed model.
            confirmationBottomSheet = ConfirmationBottomSheetFragment.NewInstance(string.Format(HomeAssistanceStrings.CreateServiceConfirmationTitle, title),
            new MessageHelper().GetHomeAssistanceConfirmationMessage(serviceModel), CommonStrings.Confirm);
            confirmationBottomSheet.OnPositiveButton += ConfirmationBottomSheet_OnPositiveButton;
            confirmationBottomSheet.Show(SupportFragmentManager, null);
        }

        /// <summary>
        /// Method that happens when the user accepts the confirmation process
        /// </summary>
        private void ConfirmationBottomSheet_OnPositiveButton(object sender, EventArgs e)
        {
            // Shows progress and starts the create request with the model as completed on Accept;
            // the response arrives in CreateServiceSuccess or CreateServiceError.
            confirmationBottomSheet.Dismiss();
            stateLayout.ShowProgress();
            createServiceViewModel.SetRequest(serviceModel);
            createServiceViewModel.InitObserver();
            GoogleAnalytics.TrackAppEvent(title, GoogleAnalyticsStrings.Send, GoogleAnalyticsStrings.Send);
        }
        #endregion
        #endregion
        #endregion
    }
}
