/*
 * Shows one driving trip as a route on a map, with the trip's details in a bottom sheet laid over
 * it. OnCreate reads the trip and plate from JSON intent extras, fills the labels, registers the
 * trip-positions view model, expands the sheet and asks for the map asynchronously. The positions
 * request is sent only after OnMapReady has stored the map. On success the route and its end
 * markers are drawn, and the map-loaded callback then frames the start and end points. Opening or
 * closing the sheet, whether by button, map tap or drag, changes the map's bottom padding and
 * replays the stored camera update. A request error collapses the sheet and shows the empty state.
 */
using System;
using Android.App;
using Android.Views;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Widget;
using Android.Content.PM;
using Com.Lilarcor.Cheeseknife;
using Android.Support.V4.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Graphics.Drawables;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.CustomComponents.UI;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Droid.ObservableViewModel;
using ZalvaVel.Droid.ViewModels.DriveBetter;
using Android.OS;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.DriverInformation;
using ZalvaVel.Core.Business.Models.DriverInfo;
using ZalvaVel.Droid.Util.Platform;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
	public class DriverInfoTripDetailActivity : BaseActivity, IOnMapReadyCallback, GoogleMap.ICancelableCallback, GoogleMap.IOnMapLoadedCallback, GoogleMap.IOnMapClickListener
	{
        #region Variables
        //Navigation Data
        private DriverTripItem tripInformation;
        /// <summary>
        /// Plate chosen on the previous screen; it is sent with the trip in the positions request
        /// from OnMapReady.
        /// </summary>
        private LocationPlate currentPlate;
        //Map Data
        private SonarTripPositions tripPositions;
        //Trip Position Data
        private TripPositionsViewModel tripPositionViewModel;
        /// <summary>
        /// Assigned only in OnMapReady. TripPositionSuccess, OnMapLoaded and the sheet state
        /// callback all call methods on it.
        /// </summary>
        private GoogleMap googleMap;
        /// <summary>
        /// Built in OnMapLoaded from the start/end bounds and reused by AnimateMapCamera, so each
        /// padding change re-fits the same bounds. It stays null unless OnMapLoaded found at least
        /// one position.
        /// </summary>
        private CameraUpdate cameraUpdate;
        //Variables
        private const int defaultMapPadding = 50;
        //Bottom Sheet
        private GenericBottomSheetCallback bottomSheetCallback;
        /// <summary>
        /// Controls bottomSheetTrip. Its State is read by the show-map button and map taps to
        /// decide which way to toggle.
        /// </summary>
        private BottomSheetBehavior bottomSheetBehavior;
        //Views
        [InjectView(Resource.Id.toolbar)]
        private Android.Support.V7.Widget.Toolbar toolbar;
        [InjectView(Resource.Id.stateLayout)]
        private StateLayout stateLayout;
        [InjectView(Resource.Id.bottomSheetTrip)]
        private LinearLayout bottomSheetTrip;
        [InjectView(Resource.Id.tripDistanceValue)]
        private TextView tripDistanceValue;
        [InjectView(Resource.Id.lblTripDistance)]
        private TextView lblTripDistance;
        [InjectView(Resource.Id.tripDurationValue)]
        private TextView tripDurationValue;
        [InjectView(Resource.Id.lblTripDuration)]
        private TextView lblTripDuration;
        [InjectView(Resource.Id.lblStartLocation)]
        private TextView lblStartLocation;
        [InjectView(Resource.Id.lblEndLocation)]
        private TextView lblEndLocation;
        [InjectView(Resource.Id.lblStartTime)]
        private TextView lblStartTime;
        [InjectView(Resource.Id.lblEndTime)]
        private TextView lblEndTime;
        [InjectView(Resource.Id.layoutShowMap)]
        private LinearLayout layoutShowMap;
        [InjectView(Resource.Id.imgShowMap)]
        private ImageView imgShowMap;
        [InjectView(Resource.Id.lblShowMap)]
        private TextView lblShowMap;
        #endregion

        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_driverinfo_tripdetail;

        /// <summary>
        /// The order of the steps matters. Views are injected before any label is set, and the trip
        /// is deserialized before SetLabels and the title use it. InitViewModel runs before
        /// InitMap, so the view model exists when OnMapReady calls SetRequest on it.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);

            // Both extras arrive as JSON strings and are deserialized into the navigation data
            // fields.
            string jsonTrip = Intent.GetStringExtra(SharedKeys.DriverTrip);
            tripInformation = JsonConvert.DeserializeObject<DriverTripItem>(jsonTrip);
            string jsonPlate = Intent.GetStringExtra(SharedKeys.SelectedPlate);
            currentPlate = JsonConvert.DeserializeObject<LocationPlate>(jsonPlate);

            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.TripsDetailsAnalytics);

            // The title is the format string filled with the trip Id.
            TitleBar = string.Format(DriverInfoStrings.TripDetailTitle, tripInformation.Id);

            SetLabels();
            InitViewModel();
            SetStateLayout();
            SetBottomSheet();
            InitMap();
        }

        /// <summary>
        /// Every menu item is treated as the toolbar's up arrow and goes back.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        #region Methods

        private void SetLabels()
        {
            lblTripDistance.Text = CommonStrings.DistanceLabel;
            tripDistanceValue.Text = tripInformation.Distance;

            lblTripDuration.Text = CommonStrings.DurationLabel;
            tripDurationValue.Text = tripInformation.Duration;

            lblStartLocation.Text = tripInformation.StartAddress;
            lblEndLocation.Text = tripInformation.EndAddress;

            lblStartTime.Text = tripInformation.StartHour;
            lblEndTime.Text = tripInformation.EndHour;

            lblShowMap.Text = DriverInfoStrings.ShowMapButton;
        }

        private void InitViewModel()
        {
            tripPositionViewModel = (TripPositionsViewModel)GetViewModel(typeof(TripPositionsViewModel));
            // Only registers the success and error handlers. The request itself is not sent until
            // OnMapReady.
            ViewModelManager.AddViewModel<BaseResponse<SonarTripPositions>>(tripPositionViewModel, TripPositionSuccess, TripPositionError);
        }

        private void SetStateLayout()
        {
            stateLayout.SetEmptyImageResource(Resource.Drawable.IcaMapa);
        }

        private void SetBottomSheet()
        {
            bottomSheetCallback = new GenericBottomSheetCallback();
            bottomSheetCallback.OnSlideImpl += BottomSheetCallback_OnSlideImpl;
            bottomSheetCallback.OnStateChangedImpl += BottomSheetCallback_OnStateChangedImpl;
            bottomSheetBehavior = BottomSheetBehavior.From(bottomSheetTrip);
            bottomSheetBehavior.SetBottomSheetCallback(bottomSheetCallback);
            // The sheet starts expanded, which matches the initial "show map" label set in
            // SetLabels.
            bottomSheetBehavior.State = BottomSheetBehavior.StateExpanded;
        }

        private void InitMap()
        {
            layoutShowMap.Click += LayoutShowMap_Click;
            // The map comes from the framework FragmentManager, not the support one. GetMapAsync
            // later calls OnMapReady on this activity.
            MapFragment mapFragment = (MapFragment)FragmentManager.FindFragmentById(Resource.Id.mapViewTripDetail);
            mapFragment.GetMapAsync(this);
        }

        private void ShowEmptyState(string message)
        {
            // The sheet is collapsed before the empty layout with the message is shown.
            bottomSheetBehavior.State = BottomSheetBehavior.StateCollapsed;
            stateLayout.SetEmptyText(message);
            stateLayout.ShowEmpty();
        }

        private void AnimateMapCamera()
        {
            try
            {
                // This activity is passed as the ICancelableCallback, and its OnFinish and
                // OnCancel do nothing.
                googleMap.AnimateCamera(cameraUpdate, this);
            }
            catch (Exception)
            {
                //Fix for update camera error when we use camera update from LatLngBounds and the map is no ready
                //Can cause error when the map is not showing results
            }
        }

        private void ShowMapFeatures()
        {
            // Positions are stored as [longitude, latitude], so index 1 goes first in LatLng(lat,
            // lng). For example, a stored [-99.13, 19.43] becomes LatLng(19.43, -99.13).
            LatLng startLocation = new LatLng(tripInformation.StartPosition[1], tripInformation.StartPosition[0]);

            LatLng endLocation = new LatLng(tripInformation.EndPosition[1], tripInformation.EndPosition[0]);

            PolylineOptions polylineOptions = new PolylineOptions();
            polylineOptions.InvokeColor(ContextCompat.GetColor(this, Resource.Color.midenex_blue));
            polylineOptions.InvokeWidth(15);
            // The route is built as the start point, then each returned position in order, then
            // the end point. With no returned positions it is a straight line from start to end.
            polylineOptions.Add(startLocation);

            foreach (TripPosition tripPosition in tripPositions.Items)
            {
                polylineOptions.Add(new LatLng(tripPosition.Position[1], tripPosition.Position[0]));
            }

            polylineOptions.Add(endLocation);

            googleMap.AddPolyline(polylineOptions);

            // Both sides are 16 dp converted to pixels for the current density, so both markers
            // are scaled to the same square size.
            int height = height = GUIUtilities.GetPixelByDp(16, Resources.DisplayMetrics);
            int width = width = GUIUtilities.GetPixelByDp(16, Resources.DisplayMetrics);

            BitmapDrawable userLocationDrawable = (BitmapDrawable)ContextCompat.GetDrawable(this, Resource.Drawable.oval);
            Bitmap userLocationBitmap = userLocationDrawable.Bitmap;
            // Scaling is done without filtering, so the drawable's bitmap is resized by sampling.
            Bitmap smallUserLocationMarker = Bitmap.CreateScaledBitmap(userLocationBitmap, width, height, false);

            BitmapDrawable officeMarkerDrawable = (BitmapDrawable)ContextCompat.GetDrawable(this, Resource.Drawable.bank_marker_white);
            Bitmap officeMarkerBitmap = officeMarkerDrawable.Bitmap;
            Bitmap smallOfficeMarkerBitmap = Bitmap.CreateScaledBitmap(officeMarkerBitmap, width, height, false);

            MarkerOptions markerOptions = new MarkerOptions();
            markerOptions.SetPosition(startLocation);
            // The icon is anchored at its centre, so the dot sits exactly on the coordinate rather
            // than above it.
            markerOptions.Anchor(0.5f, 0.5f);
            markerOptions.SetIcon(BitmapDescriptorFactory.FromBitmap(smallUserLocationMarker));
            googleMap.AddMarker(markerOptions);

            markerOptions = new MarkerOptions();
            markerOptions.SetPosition(endLocation);
            markerOptions.Anchor(0.5f, 0.5f);
            markerOptions.SetIcon(BitmapDescriptorFactory.FromBitmap(smallOfficeMarkerBitmap));
            googleMap.AddMarker(markerOptions);
        }
        #endregion

        #region Events
        #region Button Events

        /// <summary>
        /// Toggles only between expanded and collapsed; a tap during dragging or settling does
        /// nothing. The icon and label show what the next tap will do: a collapsed sheet offers
        /// "show information", an expanded one offers "show map".
        /// </summary>
        private void LayoutShowMap_Click(object sender, EventArgs e)
        {
            if (bottomSheetBehavior != null)
            {
                if (bottomSheetBehavior.State == BottomSheetBehavior.StateExpanded)
                {
                    bottomSheetBehavior.State = BottomSheetBehavior.StateCollapsed;
                    imgShowMap.SetImageResource(Resource.Drawable.ic_map);
                    lblShowMap.Text = DriverInfoStrings.ShowInformationButton;
                }
                else if (bottomSheetBehavior.State == BottomSheetBehavior.StateCollapsed)
                {
                    bottomSheetBehavior.State = BottomSheetBehavior.StateExpanded;
                    imgShowMap.SetImageResource(Resource.Drawable.ic_show_information);
                    lblShowMap.Text = DriverInfoStrings.ShowMapButton;
                }
            }
        }
        #endregion

        #region Http Request
        //Trip Position Data
        private void TripPositionSuccess(BaseResponse<SonarTripPositions> response)
        {
            // Features are drawn and the content is shown before the map-loaded callback is
            // registered. OnMapLoaded reads tripPositions, which is set on this line.
            tripPositions = response.Data;
            ShowMapFeatures();
            stateLayout.ShowContent();
            googleMap.SetOnMapLoadedCallback(this);
        }

        private void TripPositionError(Exception exception)
        {
            ShowEmptyState(exception.Message);
        }
        #endregion

        #region Interface Events
        /// <summary>
        /// If the map is null, nothing happens: no style is applied, the map is not stored and no
        /// request is sent. Otherwise the raw "day" style is applied before the request starts.
        /// </summary>
        public void OnMapReady(GoogleMap googleMap)
        {
            if (googleMap != null)
            {
                googleMap.SetMapStyle(MapStyleOptions.LoadRawResourceStyle(this, Resource.Raw.day));
                this.googleMap = googleMap;
                tripPositionViewModel.SetRequest(currentPlate, tripInformation);
                tripPositionViewModel.InitObserver();
            }
        }

        //Implement GoogleMap.ICancelableCallBack
        public void OnCancel()
        {
            //Not implementation needed
        }

        //Implement GoogleMap.ICancelableCallBack
        public void OnFinish()
        {
        }

        //Implement GoogleMap.IOnMapLoadedCallback
        public void OnMapLoaded()
        {
            // The camera is fitted only when the trip has at least one position. With none, the
            // camera does not move, no click listener is added and cameraUpdate stays null.
            if (tripPositions.Items.Count > 0)
            {
                LatLng startLocation = new LatLng(tripInformation.StartPosition[1], tripInformation.StartPosition[0]);

                LatLng endLocation = new LatLng(tripInformation.EndPosition[1], tripInformation.EndPosition[0]);

                // The bounds are built from the start and end points only, not from the
                // intermediate positions.
                LatLngBounds.Builder builder = new LatLngBounds.Builder();
                builder.Include(startLocation);
                builder.Include(endLocation);
                LatLngBounds bounds = builder.Build();

                // The bounds use zero padding of their own; the space is supplied by the map
                // padding instead.
                cameraUpdate = CameraUpdateFactory.NewLatLngBounds(bounds, 0);
                // Padding is 50 px on each side, plus the toolbar height at the top and the full
                // sheet height at the bottom. For example, a 168 px toolbar and a 600 px sheet
                // give top 218, bottom 650, and left and right 50.
                googleMap.SetPadding(defaultMapPadding, defaultMapPadding + toolbar.Height,
                    defaultMapPadding, defaultMapPadding + bottomSheetTrip.Height);
                googleMap.AnimateCamera(cameraUpdate, this);
                // The map listens for taps only after the camera has been fitted.
                googleMap.SetOnMapClickListener(this);
            }
        }

        //Implement GoogleMap.IOnMapClickListener
        public void OnMapClick(LatLng point)
        {
            // A map tap only collapses the sheet; it never expands it.
            if (bottomSheetBehavior != null)
            {
                if (bottomSheetBehavior.State == BottomSheetBehavior.StateExpanded)
                {
                    bottomSheetBehavior.State = BottomSheetBehavior.StateCollapsed;
                    imgShowMap.SetImageResource(Resource.Drawable.ic_map);
                    lblShowMap.Text = DriverInfoStrings.ShowInformationButton;
                }
            }
        }
        #endregion

        #region Bottom Sheet
        private void BottomSheetCallback_OnSlideImpl(View bottomSheet, float slideOffset)
        {

        }

        /// <summary>
        /// Runs for drags as well as programmatic changes, keeping the padding, camera and button
        /// in step with the sheet. When collapsed, the bottom padding uses the peek height instead
        /// of the full sheet height, so the route re-fits into the larger visible area.
        /// </summary>
        private void BottomSheetCallback_OnStateChangedImpl(View bottomSheet, int newState)
        {
            if (newState == BottomSheetBehavior.StateCollapsed)
            {
                googleMap.SetPadding(defaultMapPadding, defaultMapPadding + toolbar.Height,
                    defaultMapPadding, defaultMapPadding + bottomSheetBehavior.PeekHeight);
                AnimateMapCamera();
                bottomSheetBehavior.State = BottomSheetBehavior.StateCollapsed;
                imgShowMap.SetImageResource(Resource.Drawable.ic_map);
                lblShowMap.Text = DriverInfoStrings.ShowInformationButton;
            }
            else if (newState == BottomSheetBehavior.StateExpanded)
            {
                // When expanded, the bottom padding reserves the whole sheet height again, the
                // same as in OnMapLoaded.
                googleMap.SetPadding(defaultMapPadding, defaultMapPadding + toolbar.Height,
                    defaultMapPadding, defaultMapPadding + bottomSheetTrip.Height);
                AnimateMapCamera();
                bottomSheetBehavior.State = BottomSheetBehavior.StateExpanded;
                imgShowMap.SetImageResource(Resource.Drawable.ic_show_information);
                lblShowMap.Text = DriverInfoStrings.ShowMapButton;
            }
        }
        #endregion
        #endregion
    }
}
