/*
 * Shows where an assistance service is on a map and moves a specialist marker as tracking data
 * arrives. OnCreate reads the expedient from the intent, registers the tracking view model's
 * success and error callbacks, and starts an async task that loads the map. OnGetAsyncMap asks the
 * map fragment for the map, and the map's ready callback styles it and places the service marker.
 * The first tracking request is sent only from there, so every tracking response finds the map
 * already set. Each successful response moves the specialist marker, refits the camera and
 * requests tracking again, a loop that an error ends with a dialog.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Mobility;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.CustomComponents.UI;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Services.Task;
using ZalvaVel.Droid.ViewModels.Assistance;
using ActivityThemes = ZalvaVel.Droid.Models.Enumerations.ActivityThemes;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace ZalvaVel.Droid.Activities.Assistance.Maps
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class AssistanceTrackingMapActivity : BaseActivity, IOnMapReadyCallback, IMapAsyncTarget
    {
        private GoogleMap googleMap;
        /// <summary>
        /// Service origin, set in LoadMap and reused by UpdateMap so the camera bounds always
        /// contain the service point.
        /// </summary>
        private LatLng serviceLatLong;
        /// <summary>
        /// Null until the first tracking response; later responses move this marker instead of
        /// adding another.
        /// </summary>
        private Marker specialistMarker;

        private Core.Business.Models.Common.ExpedientData expedient;
        /// <summary>
        /// Latest tracking data; null means no response has arrived yet, which LoadMap uses to
        /// decide whether to zoom and start fetching.
        /// </summary>
        private AssistanceServiceStatusParcel serviceTracking;
        private AssistanceServiceTrackingViewModel<MobilityServiceModel> serviceTrackingViewModel;

        [InjectView(Resource.Id.specialistImage)]
        private ImageView specialistImage;

        [InjectView(Resource.Id.specialistNameText)]
        private TextView specialistNameText;

        [InjectView(Resource.Id.serviceNameText)]
        private TextView serviceNameText;

        [InjectView(Resource.Id.statusNameText)]
        private TextView statusNameText;

        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.activity_assistance_tracking_map;

        public AppCompatActivity Target => this;
        /// <summary>
        /// Must be assigned before OnGetAsyncMap runs, since that method calls GetMapAsync on it.
        /// </summary>
        public SupportMapFragment MapFragment { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Cheeseknife.Inject(this);

            // Expects the extra to hold an ExpedientDataParcel; SetLabels and LoadMap both read
            // the unparcelled data, so this must run before either of them.
            expedient = ((ExpedientDataParcel)Intent.GetParcelableExtra(SharedKeys.ExpedientDataBundle)).Unparcel();

            serviceTrackingViewModel = GetViewModel<BaseResponse<AssistanceServiceStatusResponse>>(typeof(AssistanceServiceTrackingViewModel<MobilityServiceModel>), new AssistanceServiceTrackingViewModel<MobilityServiceModel>()) as AssistanceServiceTrackingViewModel<MobilityServiceModel>;
            ViewModelManager.AddViewModel(serviceTrackingViewModel, ServiceTrakingSuccess, ServiceTrakingError);

            new LoadMapAsyncTask(this).Execute();
            SetLabels();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every menu item, including the toolbar's up arrow, is handled as back.
            OnBackPressed();
            return true;
        }

        public void OnMapReady(GoogleMap googleMap)
        {
            this.googleMap = googleMap;

            try
            {
                this.googleMap.SetPadding(10, 10, 10, 10);
                this.googleMap.SetMapStyle(MapStyleOptions.LoadRawResourceStyle(this, Resource.Raw.map_style));
                // With all gestures off the user can't pan or zoom, so only LoadMap and UpdateMap
                // move the camera.
                this.googleMap.UiSettings.SetAllGesturesEnabled(false);
                LoadMap();
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
                // Any exception while configuring the map is reported to the user in a dialog.
                ShowErrorDialog(exception.Message);
            }
        }

        public void OnGetAsyncMap()
        {
            // GetMapAsync is called on the UI thread, and the map is then delivered through
            // OnMapReady.
            RunOnUiThread(() =>
            {
                MapFragment.GetMapAsync(this);
            });
        }

        private void SetLabels()
        {
            specialistNameText.Text = expedient.TechnicalName;
            serviceNameText.Text = expedient.ServiceName;
            statusNameText.Text = expedient.StatusName;
        }

        private void LoadMap()
        {
            serviceLatLong = new LatLng(expedient.OriginLatitude, expedient.OriginLongitude);

            var destinationMarker = new MarkerOptions();
            destinationMarker.SetTitle(AssistanceStrings.ServiceLocation);
            destinationMarker.SetPosition(serviceLatLong);
            destinationMarker.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.marker_assistance_service));
            googleMap.AddMarker(destinationMarker);

            // Only on the first load: zoom to level 17 on the service point and start the tracking
            // loop. If the map became ready again after a response had arrived, neither step would
            // repeat.
            if (serviceTracking == null)
            {
                googleMap.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(serviceLatLong, 17));
                FetchAssistanceServiceTracking();
            }
        }

        private void UpdateMap()
        {
            var specialistLatLong = new LatLng(serviceTracking.Latitude, serviceTracking.Longitude);

            if (specialistMarker == null)
            {
                var specialistMarkerOptions = new MarkerOptions();
                specialistMarkerOptions.SetTitle(CommonStrings.SpecialistLabel);
                specialistMarkerOptions.SetPosition(specialistLatLong);
                specialistMarkerOptions.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.marker_assistance_specialist));
                specialistMarker = googleMap.AddMarker(specialistMarkerOptions);
            }
            else
            {
                specialistMarker.Position = specialistLatLong;
            }

            // Builds the smallest box holding both the service and specialist points, then
            // animates to it with 100 pixels of padding.
            var bounds = new LatLngBounds.Builder();
            bounds.Include(serviceLatLong);
            bounds.Include(specialistLatLong);
            LatLngBounds bnds = bounds.Build();
            googleMap.AnimateCamera(CameraUpdateFactory.NewLatLngBounds(bnds, 100));

            // Requests the next position right after drawing this one, so tracking repeats for as
            // long as responses succeed.
            FetchAssistanceServiceTracking();
        }

        private void FetchAssistanceServiceTracking()
        {
            serviceTrackingViewModel.SetRequest(new MobilityManager(), expedient.AssistanceId);
            serviceTrackingViewModel.InitObserver();
        }

        private void ShowErrorDialog(string message)
        {
            AlertDialog.Builder alertDialog = new AlertDialog.Builder(this, Resource.Style.AlertDialogTheme);
            alertDialog.SetMessage(message);

            alertDialog.SetPositiveButton(CommonStrings.Accept, AlertDialog_OnCancelAlertDialog);

            // Cancelable, so back also closes it; the only button just cancels the dialog.
            alertDialog.SetCancelable(true);
            alertDialog.Show();
        }

        private void AlertDialog_OnCancelAlertDialog(object sender, DialogClickEventArgs eventargs)
        {
            AlertDialog alertDialog = (AlertDialog)sender;
            alertDialog.Cancel();
        }

        private void ServiceTrakingSuccess(BaseResponse<AssistanceServiceStatusResponse> response)
        {
            // Storing the parcel makes serviceTracking non-null, so a later LoadMap won't restart
            // the loop.
            serviceTracking = new AssistanceServiceStatusParcel(response.Data);
            UpdateMap();
        }

        private void ServiceTrakingError(Exception exception)
        {
            // An error shows a dialog and sends no new request, which ends the tracking loop.
            ShowErrorDialog(exception.Message);
        }
    }
}
