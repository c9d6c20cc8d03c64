/*
 * Fragments for the assistance screens: service history lists, question flows, pending-service
 * screens and a timeline map. History fragments register a HistoryServicesViewModel with the
 * ViewModelManager in OnCreate. Once the view exists they push their Area into it and start its
 * observer. The success callback fills the adapter; the error callback shows either a login prompt
 * or an empty state, and a successful return from login refetches. QuestionsFragment chains two
 * view models: the assistance type it loads becomes the input of the questions request, and each
 * answer rebuilds the list and notifies the host activity. The map fragment reads two locations
 * from its arguments, places markers once the map is ready and fits the camera once the map has
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.OS;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Content;
using Android.Widget;

using Com.Lilarcor.Cheeseknife;

using Newtonsoft.Json;

using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Business.Models.Assistance;
using ZalvaVel.Core.Business.Models.HomeAssistance;
using ZalvaVel.Core.Business.Models.Mobility;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Resources;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Droid.Activities.Assistance;
using ZalvaVel.Droid.Activities.User;
using ZalvaVel.Droid.Util.Platform;
using ZalvaVel.Droid.Adapters.Assistance;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.Models.Contracts;
using ZalvaVel.Droid.ViewModels.Assistance;

using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Support.V7.Widget;

namespace ZalvaVel.Droid.Fragments.Assistance
{
    /// <summary>
    /// Subclasses supply only the Area string sent with the request and the drawable shown when the
    /// list cannot be loaded; the load, login prompt and refetch flow is shared.
    /// </summary>
    public abstract class BaseHistoryServicesFragment : BaseFragment, View.IOnClickListener
    {
        /// <summary>
        /// Request code passed to StartActivityForResult in OnClick and matched in OnActivityResult
        /// to recognise the return from the login screen.
        /// </summary>
        const int LoginActivityResultCode = 4;

        protected abstract string Area { get; }
        protected abstract int EmptyImage { get; }

        HistoryServicesAdapter adapter;

        RecyclerView recyclerView;
        StateLayout stateLayout;

        HistoryServicesViewModel historyServicesViewModel;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            historyServicesViewModel = GetViewModel(typeof(HistoryServicesViewModel)) as HistoryServicesViewModel;
            // Registered here, before any view exists, so the success and error callbacks are
            // wired before FetchHistoryServices starts the observer in OnViewCreated.
            ViewModelManager.AddViewModel(historyServicesViewModel, HistoryServicesSuccess, HistoryServicesError);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_assistance_history, container, false);
            LoadViews(view);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            Cheeseknife.Inject(this, view);
            // Order matters: the adapter must exist before a fetch can complete, because
            // HistoryServicesSuccess writes into it.
            SetRecyclerParams();
            FetchHistoryServices();
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // -1 is Android's RESULT_OK. A cancelled login leaves the confirmation prompt in place
            // and nothing is refetched.
            if (requestCode == LoginActivityResultCode && resultCode == -1)
            {
                FetchHistoryServices();
            }
        }

        void LoadViews(View view)
        {
            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.fragment_assistance_history_recycler);
            stateLayout = view.FindViewById<StateLayout>(Resource.Id.fragment_assistance_history_state_layout);
        }

        void SetRecyclerParams()
        {
            recyclerView.SetLayoutManager(new LinearLayoutManager(Activity));
            adapter = new HistoryServicesAdapter();
            recyclerView.SetAdapter(adapter);
        }

        /// <summary>
        /// Called on first view creation and again after a successful login. Each call shows the
        /// progress state until one of the two callbacks replaces it.
        /// </summary>
        void FetchHistoryServices()
        {
            stateLayout.ShowProgress();
            historyServicesViewModel.SetRequest(Area);
            historyServicesViewModel.InitObserver();
        }

        void ShowConfirmationMessage(string message)
        {
            // The positive button's listener is this fragment, so pressing it runs OnClick, which
            // opens the login screen.
            stateLayout.SetConfirmationImageResource(Resource.Drawable.ic_request_login);
            stateLayout.SetConfirmationText(message);
            stateLayout.SetConfirmationPossitiveText(AccountStrings.Login);
            stateLayout.SetConfirmationPossitiveOnClickListener(this);
            stateLayout.ShowConfirmation();
        }

        void ShowErrorMessage(string message)
        {
            stateLayout.SetEmptyImageResource(EmptyImage);
            stateLayout.SetEmptyText(message);
            stateLayout.ShowEmpty();
        }

        /// <summary>
        /// Only the confirmation's positive button is given this listener, so every click that
        /// arrives here starts the login activity.
        /// </summary>
        public void OnClick(View v)
        {
            var loginActivity = new Intent(Activity, typeof(RequestLoginActivity));
            StartActivityForResult(loginActivity, LoginActivityResultCode);
        }

        /// <summary>
        /// Authentication failures get a login prompt that can recover. Any other exception's
        /// message goes to the empty state with the subclass's image and no action button.
        /// </summary>
        void HistoryServicesError(Exception exception)
        {
            if (exception is AuthenticationRequiredException)
            {
                ShowConfirmationMessage(exception.Message);
                return;
            }
            ShowErrorMessage(exception.Message);
        }

        void HistoryServicesSuccess(BaseResponse<IEnumerable<HistoryAssistanceModel>> response)
        {
            // The data is handed straight to the adapter, and the content state is shown even when
            // the list is empty.
            adapter.UpdateData(response.Data);
            stateLayout.ShowContent();
        }
    }

    /// <summary>
    /// Generic question flow for one kind of assistance service. A factory must set Manager and
    /// ServiceModel before the fragment is attached, because both are used from OnActivityCreated
    /// onward and this class never creates them.
    /// </summary>
    public abstract class QuestionsFragment<T> : BaseFragment where T : AssistanceServiceModel
    {
        protected AssistanceManager<T> Manager;
        protected const string QuestionTypeTag = "questionType";

        protected T ServiceModel;

        QuestionType questionType;

        AssistanceTypeViewModel<T> assistanceTypeViewModel;
        QuestionsViewModel<T> questionsViewModel;

        AssistanceType assistanceType;

        TextView serviceInformationText;
        RecyclerView recyclerView;

        IOnQuestionsListener<T> questionsListener;

        /// <summary>
        /// Questions exactly as the service returned them. Answers are recorded on these objects,
        /// and the list is passed through Manager.UpdateQuestions again on every change.
        /// </summary>
        IEnumerable<QuestionModel> originalQuestions;

        QuestionsAdapter adapter;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_assistance_question, null);

            // Arguments must be set before the view is created; the stored int is cast back to
            // QuestionType.
            questionType = (QuestionType)Arguments.GetInt(SharedKeys.QuestionTypeTag);

            serviceInformationText = (TextView)view.FindViewById(Resource.Id.fragment_assistance_question_service_information_text);
            serviceInformationText.Text = AssistanceStrings.ServiceInformation;
            recyclerView = (RecyclerView)view.FindViewById(Resource.Id.fragment_assistance_question_recycler);
            recyclerView.SetLayoutManager(new LinearLayoutManager(Activity));

            return view;
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            InitLoaders();
            // The hosting activity must implement IOnQuestionsListener<T>; the direct cast throws
            // InvalidCastException otherwise.
            questionsListener = (IOnQuestionsListener<T>)Activity;
        }

        /// <summary>
        /// Only the assistance type request starts here. The questions view model is registered but
        /// is started from AssistanceTypeSuccess, because its request needs the type returned by
        /// the first call.
        /// </summary>
        void InitLoaders()
        {
            assistanceTypeViewModel = this.GetViewModel(typeof(AssistanceTypeViewModel<T>), new AssistanceTypeViewModel<T>())
                as AssistanceTypeViewModel<T>;
            assistanceTypeViewModel.SetRequest(questionType, Manager);

            ViewModelManager.AddViewModel(assistanceTypeViewModel, AssistanceTypeSuccess, AssistanceTypeError);

            assistanceTypeViewModel.InitObserver();

            questionsViewModel = this.GetViewModel(typeof(QuestionsViewModel<T>), new QuestionsViewModel<T>())
                    as QuestionsViewModel<T>;

            ViewModelManager.AddViewModel(questionsViewModel, QuestionsSuccess, QuestionsError);
        }

        /// <summary>
        /// Manager.UpdateQuestions is given ServiceModel and originalQuestions, and the list it
        /// leaves in ServiceModel.Questions goes to a new adapter. The model's Questions is then
        /// pointed back at originalQuestions, so the next answer is written into the original
        /// objects.
        /// </summary>
        void UpdateQuestions()
        {
            Manager.UpdateQuestions(ServiceModel, originalQuestions);

            adapter = new QuestionsAdapter(Activity, ServiceModel.Questions);
            ServiceModel.Questions = originalQuestions;
            // A new adapter is built on every update, so the handler is attached to each one.
            adapter.OnQuestionAnswered += Adapter_OnQuestionAnswered;
            recyclerView.SetAdapter(adapter);
        }

        /// <summary>
        /// Copies the answer onto the question with the same Id, rebuilds the visible list from the
        /// updated originals, and only then tells the host activity that an answer changed.
        /// </summary>
        void Adapter_OnQuestionAnswered(QuestionModel question)
        {
            ServiceModel.Questions.FirstOrDefault(x => x.Id == question.Id).SelectedAnswer = question.SelectedAnswer;

            UpdateQuestions();

            questionsListener.QuestionsAnswered();
        }

        public T GetServiceModel()
        {
            return ServiceModel;
        }

        void AssistanceTypeError(Exception exception)
        {
            questionsListener.QuestionsError(exception.Message);
        }

        void AssistanceTypeSuccess(BaseResponse<AssistanceType> response)
        {
            assistanceType = response.Data;
            ServiceModel.AssistanceType = assistanceType;
            // Chains the second request: the loaded type is stored on the service model and then
            // used to ask for its questions.
            questionsViewModel.SetRequest(assistanceType, Manager);
            questionsViewModel.InitObserver();
        }

        void QuestionsError(Exception exception)
        {
            questionsListener.QuestionsError(exception.Message);
        }

        void QuestionsSuccess(BaseResponse<IEnumerable<QuestionModel>> response)
        {
            originalQuestions = response.Data;
            UpdateQuestions();

            // The host receives the service model after the adapter is built, with the assistance
            // type already set by AssistanceTypeSuccess.
            questionsListener.QuestionsLoaded(ServiceModel);
        }
    }

    /// <summary>
    /// Mobility variant: the factory gives each instance its own MobilityManager and an empty
    /// MobilityServiceModel before returning it.
    /// </summary>
    public class AssistanceQuestionsFragment : QuestionsFragment<MobilityServiceModel>
    {
        public static AssistanceQuestionsFragment NewInstance(QuestionType questionType)
        {
            var fragment = new AssistanceQuestionsFragment();
            fragment.Manager = new MobilityManager();
            fragment.ServiceModel = new MobilityServiceModel();

            var args = new Bundle();
            args.PutInt(QuestionTypeTag, (int)questionType);

            fragment.Arguments = args;

            return fragment;
        }
    }

    /// <summary>
    /// Only the manager, the timeline screen and the empty image differ from the pending-services
    /// base; the overrides add page tracking around the base behaviour.
    /// </summary>
    public class MobilityPendingServiceFragment : BasePendingServicesFragment<MobilityServiceModel>
    {
        protected override AssistanceManager<MobilityServiceModel> Manager
        {
            // Each read of Manager constructs a new MobilityManager.
            get { return new MobilityManager(); }
        }
        protected override Type TimelineActivity => typeof(MobilityTimeLineAssistanceActivity);
        protected override int EmptyImage => Resource.Drawable.ic_fragment_mobility_history_empty;

        public static MobilityPendingServiceFragment NewInstance()
        {
            var fragment = new MobilityPendingServiceFragment();
            return fragment;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            // The page view is tracked before the base setup runs.
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.AssistancePendingService);

            base.OnViewCreated(view, savedInstanceState);
        }

        protected override void CancelService(string reasonId)
        {
            // Tracked before the base cancellation for reasonId runs.
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.AssistanceMobility);

            base.CancelService(reasonId);
        }
    }
    /// <summary>
    /// Home variant built on the same base. Each read of Manager creates a new
    /// HomeAssistanceManager, and no tracking is added.
    /// </summary>
    public class HomeAssistancePendingServiceFragment : BasePendingServicesFragment<HomeAssistanceServiceModel>
    {
        protected override AssistanceManager<HomeAssistanceServiceModel> Manager
        {
            get { return new HomeAssistanceManager(); }
        }
        protected override Type TimelineActivity => typeof(HomeTimeLineAssistanceActivity);
        protected override int EmptyImage => Resource.Drawable.ic_fragment_home_history_empty;

        public static HomeAssistancePendingServiceFragment NewInstance()
        {
            var fragment = new HomeAssistancePendingServiceFragment();
            return fragment;
        }
    }

    public class MobilityHistoryServiceFragment : BaseHistoryServicesFragment
    {
        /// <summary>
        /// Area value sent with the history request for mobility services.
        /// </summary>
        protected override string Area => "auto";
        protected override int EmptyImage => Resource.Drawable.ic_fragment_mobility_history_empty;

        public static MobilityHistoryServiceFragment NewInstance()
        {
            var fragment = new MobilityHistoryServiceFragment();

            return fragment;
        }
    }

    public class HomeHistoryServiceFragment : BaseHistoryServicesFragment
    {
        /// <summary>
        /// Area value sent with the history request for home services.
        /// </summary>
        protected override string Area => "home";
        protected override int EmptyImage => Resource.Drawable.ic_fragment_home_history_empty;

        public static HomeHistoryServiceFragment NewInstance()
        {
            var fragment = new HomeHistoryServiceFragment();

            return fragment;
        }
    }

    /// <summary>
    /// Shows a map with gestures disabled, a service marker and a specialist marker. Setup runs in
    /// two stages: OnMapReady adds the markers and builds the bounds, and OnMapLoaded, which
    /// OnMapReady registers, fits the camera to those bounds. A tap anywhere raises MapClick.
    /// </summary>
    public class TimeLineAssistanceMapFragment : BaseFragment, IOnMapReadyCallback, GoogleMap.IOnMapLoadedCallback, GoogleMap.ICancelableCallback, GoogleMap.IOnMapClickListener
    {

        GoogleMap googleMap;

        IEnumerable<CustomLocation> customLocations;

        CustomLocation serviceCoordenates;
        CustomLocation resourceCoordenates;

        CameraUpdate cameraUpdate;

        LatLng servicePosition;
        LatLng resourcePosition;
 
        LatLngBounds.Builder builder;
        LatLngBounds bounds;

        /// <summary>
        /// Raised on any map tap once OnMapLoaded has installed the click listener; it may be left
        /// null.
        /// </summary>
        public Action MapClick;

        /// <summary>
        /// The locations travel through the arguments bundle as a JSON string. OnCreate expects the
        /// service location first and the specialist's location second.
        /// </summary>
        public static TimeLineAssistanceMapFragment NewInstance(IEnumerable<CustomLocation> customLocation)
        {
            var fragment = new TimeLineAssistanceMapFragment();

            var args = new Bundle();
            var serialized = JsonConvert.SerializeObject(customLocation);
            args.PutString(SharedKeys.CustomLocation, serialized);

            fragment.Arguments = args;

            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            customLocations = JsonConvert.DeserializeObject<IEnumerable<CustomLocation>>(Arguments.GetString(SharedKeys.CustomLocation));
            // ElementAt throws ArgumentOutOfRangeException if fewer than two locations were
            // passed; any locations after the second are ignored.
            serviceCoordenates = customLocations.ElementAt(0);
            resourceCoordenates = customLocations.ElementAt(1);

            builder = new LatLngBounds.Builder();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_assistance_time_line_map, container, false);

            var map = InitMap();
            // The child map fragment calls back into OnMapReady on this fragment through
            // GetMapAsync in InitMap.
            ChildFragmentManager.BeginTransaction()
                .Replace(Resource.Id.activity_base_map_fragment_container, map)
                .Commit();

            return view;
        }

        public void OnMapReady(GoogleMap googleMap)
        {
            googleMap.SetMapStyle(MapStyleOptions.LoadRawResourceStyle(Activity, Resource.Raw.style_json));
            // Gestures are off so the camera stays where OnMapLoaded puts it; taps still reach
            // OnMapClick.
            googleMap.UiSettings.SetAllGesturesEnabled(false);
            googleMap.UiSettings.MapToolbarEnabled = true;

            googleMap.SetOnMapLoadedCallback(this);
            this.googleMap = googleMap;

            // Markers and bounds are built here, before OnMapLoaded needs the bounds.
            ConfigureTechnicalPosition();
        }

        public void OnMapLoaded()
        {
            SetPositions();
            // 100 is the padding in pixels around the bounds. When only the specialist is in the
            // bounds, zooming to 17 right after replaces the zoom level the fit chose.
            cameraUpdate = CameraUpdateFactory.NewLatLngBounds(bounds, 100);
            googleMap.MoveCamera(cameraUpdate);
            // Same test as in ConfigureTechnicalPosition: a zero latitude or a zero longitude
            // marks the service point as absent.
            if (servicePosition.Latitude == 0 || servicePosition.Longitude == 0)
                googleMap.AnimateCamera(CameraUpdateFactory.ZoomTo(17));
            googleMap.SetOnMapClickListener(this);
        }

        /// <summary>
        /// Camera callback methods; nothing is done when an animation is cancelled or finishes.
        /// </summary>
        public void OnCancel()
        {
        }

        public void OnFinish()
        {
        }

        public void OnMapClick(LatLng point)
        {
            MapClick?.Invoke();
        }

        void ConfigureTechnicalPosition()
        {
            SetPositions();

            // A zero latitude or longitude means there is no service location, so no service
            // marker is placed and the bounds hold only the specialist.
            if (servicePosition.Latitude != 0 && servicePosition.Longitude!=0)
            {
                builder.Include(servicePosition);
                AddMarkerToMap(servicePosition, Resource.Drawable.ic_mobility_timeline_map_service_point, AssistanceStrings.ServiceLocation);
            }
                // The specialist position is always included, so Build always has at least one
                // point to work with.
                builder.Include(resourcePosition);
            bounds = builder.Build();

            AddMarkerToMap(resourcePosition, Resource.Drawable.ic_mobility_timeline_map_technical_point, CommonStrings.SpecialistLabel);
        }

        /// <summary>
        /// Rebuilds both LatLngs from the stored locations. It is called from OnMapReady and again
        /// from OnMapLoaded and gives the same values each time.
        /// </summary>
        void SetPositions()
        {
            servicePosition = new LatLng(serviceCoordenates.Latitude, serviceCoordenates.Longitude);
            resourcePosition = new LatLng(resourceCoordenates.Latitude, resourceCoordenates.Longitude);
        }

        void AddMarkerToMap(LatLng position, int marker, string title)
        {
            var markerOption = new MarkerOptions();
            markerOption.SetPosition(position);
            markerOption.SetTitle(title);
            // Centre anchor, so the middle of the icon sits on the coordinate.
            markerOption.Anchor(0.5f, 0.5f);
            markerOption.SetIcon(BitmapDescriptorFactory.FromResource(marker));

            googleMap.AddMarker(markerOption);
        }

        SupportMapFragment InitMap()
        {
            var mapFragment = SupportMapFragment.NewInstance();

            mapFragment.GetMapAsync(this);

            return mapFragment;
        }
    }
}
