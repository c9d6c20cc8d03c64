using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.Mobility;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Assistance.Maps;
using ZalvaVel.Droid.Adapters.Assistance;
using ZalvaVel.Droid.Fragments.Assistance;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Models.Contracts;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Services.Task;
using ZalvaVel.Droid.Util.Platform;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Address;
using ZalvaVel.Droid.ViewModels.Assistance;
using ZalvaVel.Droid.ViewModels.Sync;

namespace ZalvaVel.Droid.Activities.Assistance
{
    /// <summary>
    /// Requests a roadside service of the type in the extras (QuestionTypeTag): the service address
    /// starts at the device's location and can be searched, a destination is asked when the
    /// answers need one, then plate and phone; once confirmed the service is created and its status
    /// is followed.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize, LaunchMode = LaunchMode.SingleTop)]
    public class AssistanceMapActivity : BaseActivity, IOnQuestionsListener<MobilityServiceModel>, IOnMapReadyCallback, IMapAsyncTarget
    {
        private const int MinimumSearchLength = 3;
        private const float AddressZoom = 16;

        protected MobilityManager manager;
        protected MobilityServiceModel serviceModel;
        protected AddressItem sourceAddress;
        protected AddressItem destinationAddress;

        private QuestionType questionType;
        private GoogleMap googleMap;
        private LocationProvider locationProvider;
        private CustomLocation location;
        private List<VehicleItem> plates = new List<VehicleItem>();
        private bool editingDestination;
        private bool writingAddress;
        private AddressSugestionsAdapter suggestionsAdapter;
        private ConfirmationBottomSheetFragment confirmationBottomSheet;

        private AddressByLatLongViewModel addressByLatLongViewModel;
        private AddressSugestionViewModel addressSugestionViewModel;
        private AddressByPlaceViewModel addressByPlaceViewModel;
        private AssistancePlatesViewModel platesViewModel;
        private CreateAssistanceServiceViewModel createServiceViewModel;

        [InjectView(Resource.Id.stateLayout)]
        protected StateLayout stateLayout;

        [InjectView(Resource.Id.sourceAddressInput)]
        EditText sourceAddressInput;

        [InjectView(Resource.Id.referenceInp)]
        EditText referenceInp;

        [InjectView(Resource.Id.destinationAddressInput)]
        EditText destinationAddressInput;

        [InjectView(Resource.Id.suggestionsList)]
        RecyclerView suggestionsList;

        [InjectView(Resource.Id.plateInput)]
        EditText plateInput;

        [InjectView(Resource.Id.selectPlateButton)]
        Button selectPlateButton;

        [InjectView(Resource.Id.userPhoneInp)]
        EditText userPhoneInp;

        [InjectView(Resource.Id.buttonAccept)]
        Button buttonAccept;

        protected override int LayoutResource => Resource.Layout.activity_assistance_map;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override bool EnableBackNavigation => true;

        public AppCompatActivity Target => this;

        public SupportMapFragment MapFragment { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            manager = new MobilityManager();
            questionType = (QuestionType)(Intent.Extras?.GetInt(SharedKeys.QuestionTypeTag) ?? 0);
            TitleBar = Intent.Extras?.GetString(SharedKeys.QuestionTypeTitle) ?? string.Empty;
            stateLayout.ShowProgress();

            SetLabels();
            InitViewModels();
            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.questionsFragmentLayout, AssistanceQuestionsFragment.NewInstance(questionType))
                .Commit();
            new LoadMapAsyncTask(this).Execute();
            locationProvider = new LocationProvider(this);
            locationProvider.OnCustomLocationReady = OnLocationReady;
            locationProvider.LoadLocation();
        }

        private void SetLabels()
        {
            sourceAddressInput.Hint = AssistanceStrings.ServiceLocation;
            referenceInp.Hint = HomeAssistanceStrings.ReferencePointHint;
            destinationAddressInput.Hint = CommonStrings.Address;
            destinationAddressInput.Visibility = ViewStates.Gone;
            plateInput.Hint = MobilityStrings.Plate;
            selectPlateButton.Text = MobilityStrings.Plate;
            userPhoneInp.Hint = AssistanceStrings.PhoneNumberHint;
            buttonAccept.Text = CommonStrings.Ready;
            var phone = manager.GetUserPhone();
            if (phone.Exception == null)
            {
                userPhoneInp.Text = phone.Data;
            }

            suggestionsAdapter = new AddressSugestionsAdapter(new List<AddressItem>());
            suggestionsAdapter.ItemClick += Suggestion_Click;
            suggestionsList.SetLayoutManager(new LinearLayoutManager(this));
            suggestionsList.SetAdapter(suggestionsAdapter);

            sourceAddressInput.TextChanged += (sender, e) => SearchAddress(false, sourceAddressInput.Text);
            destinationAddressInput.TextChanged += (sender, e) => SearchAddress(true, destinationAddressInput.Text);
            selectPlateButton.Click += SelectPlate_Click;
            buttonAccept.Click += ButtonAccept_Click;
        }

        private void InitViewModels()
        {
            addressByLatLongViewModel = GetViewModel(typeof(AddressByLatLongViewModel)) as AddressByLatLongViewModel;
            ViewModelManager.AddViewModel<BaseResponse<AddressItem>>(addressByLatLongViewModel, response => SetAddress(false, response.Data), AddressError);

            addressSugestionViewModel = GetViewModel(typeof(AddressSugestionViewModel)) as AddressSugestionViewModel;
            ViewModelManager.AddViewModel<BaseResponse<IEnumerable<AddressItem>>>(addressSugestionViewModel, SuggestionsSuccess, AddressError);

            addressByPlaceViewModel = GetViewModel(typeof(AddressByPlaceViewModel)) as AddressByPlaceViewModel;
            ViewModelManager.AddViewModel<BaseResponse<AddressItem>>(addressByPlaceViewModel, response => SetAddress(editingDestination, response.Data), AddressError);

            platesViewModel = GetViewModel(typeof(AssistancePlatesViewModel)) as AssistancePlatesViewModel;
            ViewModelManager.AddViewModel<BaseResponse<IEnumerable<VehicleItem>>>(platesViewModel, PlatesSuccess, exception => { });
            platesViewModel.InitObserver();

            createServiceViewModel = GetViewModel(typeof(CreateAssistanceServiceViewModel)) as CreateAssistanceServiceViewModel;
            ViewModelManager.AddViewModel<BaseResponse<AssistanceServiceResponse>>(createServiceViewModel, CreateServiceSuccess, CreateServiceError);
        }

        #region Map and addresses
        public void OnGetAsyncMap()
        {
            RunOnUiThread(() => MapFragment.GetMapAsync(this));
        }

        public void OnMapReady(GoogleMap googleMap)
        {
            this.googleMap = googleMap;
            googleMap.UiSettings.MapToolbarEnabled = false;
            ShowAddressesOnMap();
        }

        private void OnLocationReady(CustomLocation location)
        {
            // Only the first fix places the service address; later fixes keep what the user chose.
            if (this.location != null)
            {
                return;
            }
            this.location = location;
            addressByLatLongViewModel.SetRequest(location.Latitude, location.Longitude);
            addressByLatLongViewModel.InitObserver();
        }

        private void SearchAddress(bool destination, string text)
        {
            if (writingAddress || string.IsNullOrEmpty(text) || text.Length < MinimumSearchLength)
            {
                return;
            }
            editingDestination = destination;
            addressSugestionViewModel.SetRequest(text);
            addressSugestionViewModel.SetRequest(location?.Latitude ?? 0, location?.Longitude ?? 0);
            addressSugestionViewModel.InitObserver();
        }

        private void SuggestionsSuccess(BaseResponse<IEnumerable<AddressItem>> response)
        {
            suggestionsAdapter.UpdateData(response.Data.ToList());
            suggestionsList.Visibility = ViewStates.Visible;
        }

        private void Suggestion_Click(object sender, AddressItem item)
        {
            suggestionsList.Visibility = ViewStates.Gone;
            suggestionsAdapter.UpdateData(new List<AddressItem>());
            addressByPlaceViewModel.SetRequest(item.PlaceId);
            addressByPlaceViewModel.InitObserver();
        }

        private void SetAddress(bool destination, AddressItem address)
        {
            writingAddress = true;
            if (destination)
            {
                destinationAddress = address;
                destinationAddressInput.Text = address.Address;
            }
            else
            {
                sourceAddress = address;
                sourceAddressInput.Text = address.Address;
            }
            writingAddress = false;
            ShowAddressesOnMap();
        }

        private void AddressError(Exception exception)
        {
            ShowToast(exception.Message);
        }

        private void ShowAddressesOnMap()
        {
            if (googleMap == null || sourceAddress == null)
            {
                return;
            }
            googleMap.Clear();
            var source = new LatLng(sourceAddress.Latitude, sourceAddress.Longitude);
            googleMap.AddMarker(new MarkerOptions().SetPosition(source).SetTitle(AssistanceStrings.ServiceLocation)
                .SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.marker_assistance_service)));
            if (destinationAddress != null)
            {
                googleMap.AddMarker(new MarkerOptions().SetPosition(new LatLng(destinationAddress.Latitude, destinationAddress.Longitude))
                    .SetTitle(destinationAddress.Address));
            }
            googleMap.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(source, AddressZoom));
        }
        #endregion

        #region Plates
        private void PlatesSuccess(BaseResponse<IEnumerable<VehicleItem>> response)
        {
            plates = response.Data.ToList();
            if (string.IsNullOrEmpty(plateInput.Text))
            {
                plateInput.Text = preferenceManager.RetrievePlate() ?? plates.FirstOrDefault()?.Plate;
            }
        }

        private void SelectPlate_Click(object sender, EventArgs e)
        {
            var platesSheet = AddAndSelectPlatesBottomSheetFragment.NewInstance(MobilityStrings.Plate, plates);
            platesSheet.OnPlateItemClick += (s, plate) => plateInput.Text = plate.Plate;
            platesSheet.OnCreatePlate += (s, args) =>
            {
                plateInput.Text = string.Empty;
                plateInput.RequestFocus();
            };
            platesSheet.Show(SupportFragmentManager, null);
        }
        #endregion

        #region Questions
        public void QuestionsLoaded(MobilityServiceModel serviceModel)
        {
            this.serviceModel = serviceModel;
            TitleBar = serviceModel.AssistanceType?.Title;
            QuestionsAnswered();
            stateLayout.ShowContent();
        }

        public void QuestionsError(string message)
        {
            ShowErrorState(stateLayout, Resource.Drawable.item_no_content, message);
        }

        public void QuestionsAnswered()
        {
            destinationAddressInput.Visibility = serviceModel.RequiresDestinationAddress ? ViewStates.Visible : ViewStates.Gone;
        }
        #endregion

        #region Request
        private void ButtonAccept_Click(object sender, EventArgs e)
        {
            if (serviceModel == null)
            {
                return;
            }
            CompleteServiceModel();
            RequestService();
        }

        protected void CompleteServiceModel()
        {
            serviceModel.SourceAddress = sourceAddress;
            if (sourceAddress != null)
            {
                sourceAddress.Indication = referenceInp.Text.Trim();
            }
            serviceModel.DestinationAddress = serviceModel.RequiresDestinationAddress ? destinationAddress : null;
            serviceModel.Risk = plateInput.Text.Trim().ToUpper();
            serviceModel.Phone = userPhoneInp.Text.Trim();
            serviceModel.DeviceInformation = manager.DeviceInfo();
        }

        /// <summary>
        /// Validates the request and asks the user to confirm it before it is sent.
        /// </summary>
        protected virtual void RequestService()
        {
            var validation = manager.ValidateModel(serviceModel);
            if (validation.Exception != null)
            {
                ShowToast(validation.Exception.Message);
                return;
            }

            var messageHelper = new MessageHelper();
            confirmationBottomSheet = ConfirmationBottomSheetFragment.NewInstance(messageHelper.GetAssistanceConfirmationTitle(serviceModel.AssistanceType),
                messageHelper.GetAssistanceConfirmationMessage(serviceModel), CommonStrings.Confirm);
            confirmationBottomSheet.OnPositiveButton += ConfirmationBottomSheet_OnPositiveButton;
            confirmationBottomSheet.Show(SupportFragmentManager, null);
        }

        private void ConfirmationBottomSheet_OnPositiveButton(object sender, EventArgs e)
        {
            confirmationBottomSheet.Dismiss();
            stateLayout.ShowProgress();
            manager.SavePlateToLocal(serviceModel.Risk);
            createServiceViewModel.SetRequest(serviceModel);
            createServiceViewModel.InitObserver();
        }

        private void CreateServiceSuccess(BaseResponse<AssistanceServiceResponse> response)
        {
            stateLayout.ShowContent();
            OnServiceCreated(response.Data);
        }

        private void CreateServiceError(Exception exception)
        {
            stateLayout.ShowContent();
            ShowErrorDialog(exception.Message);
        }

        /// <summary>
        /// The status screen follows the new service until it is known whether it was created.
        /// </summary>
        protected virtual void OnServiceCreated(AssistanceServiceResponse response)
        {
            var extras = new Bundle();
            extras.PutString(SharedKeys.ServiceModel, JsonConvert.SerializeObject(serviceModel));
            extras.PutString(SharedKeys.Uuid, response.Uuid);
            IntentHelper.Navigate(ActionType.Activity, typeof(MobilityServicesStatusActivity), extras);
            Finish();
        }
        #endregion
    }
}
