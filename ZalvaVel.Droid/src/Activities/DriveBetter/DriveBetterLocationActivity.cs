using Android.App;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.DriverInfo;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Util.Platform;
using ZalvaVel.Droid.ViewModels.DriveBetter;
using System;
using Color = Android.Graphics.Color;

namespace ZalvaVel.Droid.Activities.DriveBetter
{
    /// <summary>
    /// Class DriveBetterLocationActivity.
    /// Implements the <see cref="ZalvaVel.Droid.Activities.BaseActivity" />
    /// Implements the <see cref="Android.Gms.Maps.IOnMapReadyCallback" />
    /// Implements the <see cref="Android.Gms.Maps.GoogleMap.ICancelableCallback" />
    /// </summary>
    /// <seealso cref="ZalvaVel.Droid.Activities.BaseActivity" />
    /// <seealso cref="Android.Gms.Maps.IOnMapReadyCallback" />
    /// <seealso cref="Android.Gms.Maps.GoogleMap.ICancelableCallback" />
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class DriveBetterLocationActivity : BaseActivity, IOnMapReadyCallback, GoogleMap.ICancelableCallback, GoogleMap.IOnMapLoadedCallback
    {
        /// <summary>
        /// The vehicle location view model
        /// </summary>
        private VehicleLocationViewModel vehicleLocationViewModel;

        /// <summary>
        /// The location plate
        /// </summary>
        private LocationPlate locationPlate;

        /// <summary>
        /// The vehicle location
        /// </summary>
        private VehicleLocation vehicleLocation;

        /// <summary>
        /// The google map
        /// </summary>
        private GoogleMap googleMap;

        /// <summary>
        /// The camera update zoom
        /// </summary>
        private CameraUpdate cameraUpdateZoom;

        /// <summary>
        /// The camera update center
        /// </summary>
        private CameraUpdate cameraUpdateCenter;

        /// <summary>
        /// The source address LBL
        /// </summary>
        private TextView sourceAddressLbl;

        /// <summary>
        /// The source address detail LBL
        /// </summary>
        private TextView sourceAddressDetailLbl;

        /// <summary>
        /// The start direction area
        /// </summary>
        private View startDirectionArea;

        /// <summary>
        /// The view address
        /// </summary>
        private View viewAddress;

        /// <summary>
        /// The address layout
        /// </summary>
        [InjectView(Resource.Id.address_layout)]
        private ViewStub addressLayout;

        /// <summary>
        /// Gets a value indicating whether [enable back navigation].
        /// </summary>
        /// <value><c>true</c> if [enable back navigation]; otherwise, <c>false</c>.</value>
        protected override bool EnableBackNavigation
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the base theme.
        /// </summary>
        /// <value>The base theme.</value>
        protected override Models.Enumerations.ActivityThemes BaseTheme => Models.Enumerations.ActivityThemes.Default;

        /// <summary>
        /// Gets the layout resource.
        /// </summary>
        /// <value>The layout resource.</value>
        protected override int LayoutResource => Resource.Layout.installation_status_activity;

        /// <summary>
        /// Called when [create].
        /// </summary>
        /// <param name="savedInstanceState">State of the saved instance.</param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Base setup runs first so the window and layout exist before Cheeseknife binds the
            // address stub and before the map fragment is looked up.
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            // The selected plate arrives as JSON under SharedKeys.SelectedPlate; it is needed
            // later, in OnMapReady, as the location request.
            var locationJson = Intent.GetStringExtra(SharedKeys.SelectedPlate);
            locationPlate = JsonConvert.DeserializeObject<LocationPlate>(locationJson);
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.LocationAnalytics);
            GUIUtilities.SetStatusBarColor(Window);
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop && GUIUtilities.HasSoftKeys(this))
            {
                Window.SetNavigationBarColor(Color.Black);
            }
            SetToolbar();
            // The address stub must be inflated before any location reply arrives, because
            // VehicleLocationSuccess writes into sourceAddressDetailLbl.
            LoadMapAddress();
            // The view model is registered before InitMap, so that OnMapReady can pass it the
            // request and start its observer.
            InitViewModels();
            InitMap();
        }

        /// <summary>
        /// Called when [options item selected].
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>bool.</returns>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        /// <summary>
        /// Sets the toolbar.
        /// </summary>
        private void SetToolbar()
        {
            // The title has no format arguments, so string.Format only returns the string itself.
            TitleBar = string.Format(DriveBetterStrings.LocationDriverTitle);
            Android.Views.Window window = Window;
            // Drawing the system bar backgrounds and setting a transparent status bar are only
            // done on API 21 and above.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
                window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                window.AddFlags(WindowManagerFlags.TranslucentStatus);
                window.SetStatusBarColor(Color.Transparent);
            }
        }

        /// <summary>
        /// Loads the map address.
        /// </summary>
        private void LoadMapAddress()
        {
            addressLayout.LayoutResource = Resource.Layout.address_view_layout;
            // Inflate replaces the ViewStub, so this method can run only once for each activity
            // instance.
            viewAddress = addressLayout.Inflate();
            sourceAddressLbl = viewAddress.FindViewById<TextView>(Resource.Id.mobility_address_placeholder);
            sourceAddressDetailLbl = viewAddress.FindViewById<TextView>(Resource.Id.mobility_address_complement);
            startDirectionArea = viewAddress.FindViewById<LinearLayout>(Resource.Id.start_direction_container);
            sourceAddressLbl.Text = DriveBetterStrings.LocationAddressDriver;
            // Until a location arrives, the detail line shows a waiting text, and it keeps that
            // text if the request fails.
            sourceAddressDetailLbl.Text = MobilityStrings.SourceLocationWaitLabel;
        }

        /// <summary>
        /// Initializes the view models.
        /// </summary>
        private void InitViewModels()
        {
            vehicleLocationViewModel = GetViewModel(typeof(VehicleLocationViewModel)) as VehicleLocationViewModel;
            // Replies reach VehicleLocationSuccess or VehicleLocationError. The error handler does
            // nothing, so the map stays empty and the waiting label stays.
            ViewModelManager.AddViewModel(vehicleLocationViewModel, VehicleLocationSuccess, VehicleLocationError);
        }

        /// <summary>
        /// Vehicles the location error.
        /// </summary>
        /// <param name="exception">The exception.</param>
        private void VehicleLocationError(Exception exception)
        {
        }

        /// <summary>
        /// Vehicles the location success.
        /// </summary>
        /// <param name="response">The response.</param>
        private void VehicleLocationSuccess(BaseResponse<VehicleLocation> response)
        {
            // This callback is set up only after googleMap has been assigned in OnMapReady, since
            // the request starts there.
            vehicleLocation = response.Data;
            sourceAddressDetailLbl.Text = vehicleLocation.Address;
            ShowMapFeatures();
            // The camera moves in OnMapLoaded, after tiles are drawn, so that the bounds can be
            // laid out against the map's measured size.
            googleMap.SetOnMapLoadedCallback(this);
        }

        /// <summary>
        /// Initializes the map.
        /// </summary>
        private void InitMap()
        {
            var mapFragment = (MapFragment)FragmentManager.FindFragmentById(Resource.Id.map);
            mapFragment.GetMapAsync(this);
        }

        /// <summary>
        /// Animates the map camera.
        /// </summary>
        private void AnimateMapCamera()
        {
            // Any exception from moving the camera is swallowed. The marker is still shown, but
            // the map stays at its default view.
            try
            {
                // The center is set first, without animation. Then the zoom animates to level 15
                // around that center.
                googleMap.MoveCamera(cameraUpdateCenter);
                googleMap.AnimateCamera(cameraUpdateZoom);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This places the vehicle marker centred on its coordinates, with anchor 0.5 and 0.5, and
        /// turns on the map toolbar and zoom buttons.
        /// </summary>
        private void ShowMapFeatures()
        {
            // Coordenates is read here with no null check, unlike in OnMapLoaded.
            LatLng source = new LatLng(vehicleLocation.Coordenates.Latitude, vehicleLocation.Coordenates.Longitude);
            var marker = new MarkerOptions();
            marker.SetPosition(source);
            marker.Anchor(0.5f, 0.5f);
            marker.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Mipmap.VehicleMarker));
            googleMap.AddMarker(marker);
            googleMap.UiSettings.MapToolbarEnabled = true;
            googleMap.UiSettings.ZoomControlsEnabled = true;
        }

        /// <summary>
        /// Executed when the animation is cancelled.
        /// </summary>
        public void OnCancel()
        {
        }

        /// <summary>
        /// Executed when the animation finish.
        /// </summary>
        public void OnFinish()
        {
        }

        /// <summary>
        /// Called when the map is ready
        /// </summary>
        /// <param name="googleMap">GoogleMap obj</param>
        public void OnMapReady(GoogleMap googleMap)
        {
            if (googleMap != null)
            {
                // Bottom padding equal to the system navigation bar height keeps map controls from
                // sitting under the on-screen buttons.
                if (HasNavigationButtons())
                {
                    int barId = Resources.GetIdentifier("navigation_bar_height", "dimen", "android");
                    googleMap.SetPadding(0, 0, 0, Resources.GetDimensionPixelSize(barId));
                }
                this.googleMap = googleMap;
                // The location request starts only once the map exists, so VehicleLocationSuccess
                // can always add its marker.
                vehicleLocationViewModel.SetRequest(locationPlate);
                vehicleLocationViewModel.InitObserver();
            }
        }

        /// <summary>
        /// Event triggered when map was loaded.
        /// </summary>
        public void OnMapLoaded()
        {
            // Nothing happens if the location has not arrived yet or has no coordinates.
            if (vehicleLocation != null && vehicleLocation.Coordenates != null)
            {
                LatLng source = new LatLng(vehicleLocation.Coordenates.Latitude, vehicleLocation.Coordenates.Longitude);

                // These bounds hold a single point, so NewLatLngBounds only centres the camera on
                // it; the 10 is padding in pixels.
                LatLngBounds sourceDestinationBounds = new LatLngBounds(source, source);

                cameraUpdateZoom = CameraUpdateFactory.ZoomTo(15);
                cameraUpdateCenter = CameraUpdateFactory.NewLatLngBounds(sourceDestinationBounds, 10);
                AnimateMapCamera();
            }
        }
    }
}
