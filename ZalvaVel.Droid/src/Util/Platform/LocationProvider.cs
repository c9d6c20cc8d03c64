/*
 * Turns fused-location fixes into CustomLocation values for listeners and keeps the latest one in
 * CurrentLocation. LoadLocation first checks Play Services. Only then are the client, the request
 * (30 s interval, 20 s fastest, high accuracy, 15 m) and the settings check set up, in that order.
 * A successful settings result in OnResult starts updates, and OnConnected and OnLocationChanged
 * both report through DeliveryLocation. The error and resolution paths cast the context to
 * AppCompatActivity or Activity, so it must be one.
 */
using System;
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Util.Platform
{
    /// <summary>
    /// Fused-location wrapper on a GoogleApiClient. Calling LoadLocation builds and connects the
    /// client, checks the location settings and then starts updates. Every fix is reported through
    /// OnCustomLocationReady, and failures go through OnCustomLocationError. When the activity it was
    /// made for is destroyed, updates are removed and the client is disconnected.
    /// </summary>
    public class LocationProvider : Java.Lang.Object, ILocationProvider,
        GoogleApiClient.IConnectionCallbacks,
        GoogleApiClient.IOnConnectionFailedListener,
        IResultCallback,
        ILocationListener,
        Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// Milliseconds between requested updates: 30000 is 30 seconds.
        /// </summary>
        private const int UPDATE_INTERVAL = 30000;
        /// <summary>
        /// Updates that would arrive faster than every 20 seconds are not delivered.
        /// </summary>
        private const int FATEST_INTERVAL = 20000;
        /// <summary>
        /// Smallest displacement in meters; moves of less than 15 m produce no update.
        /// </summary>
        private const int DISPLACEMENT = 15;
        /// <summary>
        /// Request code passed to the Play Services error dialog.
        /// </summary>
        private const int PLAY_SERVICES_RESOLUTION_REQUEST = 1000;

        private GoogleApiClient googleApiClient;
        private LocationRequest locationRequest;
        /// <summary>
        /// Holds the last fix, either read in DeliveryLocation or stored by OnLocationChanged while
        /// LockLocation is set.
        /// </summary>
        private global::Android.Locations.Location lastLocation;
        private Context context;


        /// <summary>
        /// While this is true, OnLocationChanged only stores the fix and does not report it.
        /// LoadLocation and StartLocationUpdates reset it to false.
        /// </summary>
        private bool LockLocation = false;

        /// <summary>
        /// Null until the first non-null fix reaches DeliveryLocation.
        /// </summary>
        public CustomLocation CurrentLocation { get; private set; }

        public bool CanFetchLocation { get; private set; }

        /// <summary>
        /// Gets our current location every X seconds ON CHANGE
        /// </summary>
        public Action<CustomLocation> OnCustomLocationReady;

        /// <summary>
        /// Can't get our current location
        /// </summary>
        public Action<Exception> OnCustomLocationError;

        #region Constructors

        /// <summary>
        /// Default constructor to get the location
        /// </summary>
        /// <param name="context"></param>
        public LocationProvider(Context context)
        {
            // Kept for the Play Services checks, the dialogs and lifecycle matching, so it should
            // be the Activity whose destruction ends the updates.
            this.context = context;
        }
        #endregion

        #region Methods
        public void LoadLocation()
        {
            LockLocation = false;

            // Repeat calls report the cached fix at once, before any new fix arrives.
            if (CurrentLocation != null)
                OnCustomLocationReady?.Invoke(CurrentLocation);
            if (CheckPlayServices())
            {
                // On the first call everything is built. ShouldSetGPSStarted runs before Connect,
                // and its result comes back later to OnResult.
                if (googleApiClient == null)
                {
                    BuildGoogleApiClient();
                    CreateLocationRequest();
                    ShouldSetGPSStarted();
                    googleApiClient?.Connect();
                }
                else if (googleApiClient.IsConnected)
                {
                    // The client is already connected from an earlier call, so updates are
                    // requested again directly and the settings check is skipped.
                    StartLocationUpdates();
                }
                // This covers both a freshly built client and one that has disconnected since the
                // last call.
                if (!googleApiClient.IsConnected)
                {
                    googleApiClient.Connect();
                }
            }
        }

        /*
        * Checking google play services
        * */
        private bool CheckPlayServices()
        {
            GoogleApiAvailability googleAPI = GoogleApiAvailability.Instance;
            int result = googleAPI.IsGooglePlayServicesAvailable(context);
            // Any result other than Success stops the load, and LoadLocation then does nothing
            // more.
            if (result != ConnectionResult.Success)
            {
                var activity = (AppCompatActivity)context;
                if (googleAPI.IsUserResolvableError(result))
                {
                    // Problems the user can fix get the system dialog; the location load is not
                    // retried here.
                    googleAPI.GetErrorDialog(activity, result,
                            PLAY_SERVICES_RESOLUTION_REQUEST).Show();
                }
                else
                {
                    Toast.MakeText(context, "Este dispositivo no es compatible", ToastLength.Long).Show();
                    // On a device that cannot be fixed, the calling activity is closed after a
                    // toast.
                    activity.Finish();
                }
                return false;
            }
            return true;
        }

        private void ShouldSetGPSStarted()
        {
            if (googleApiClient != null)
            {
                var builder = new LocationSettingsRequest.Builder().AddLocationRequest(locationRequest); ;
                builder.SetAlwaysShow(true);
                // The check compares the device settings with locationRequest, so
                // CreateLocationRequest must run first. The answer arrives in OnResult.
                var result = LocationServices.SettingsApi.CheckLocationSettings(googleApiClient, builder.Build());
                result.SetResultCallback(this);
            }
        }

        /*
        *Starting location updates
        * Check whether this app version has all the permission granted or not.
        * Reference: http://developer.android.com/training/permissions/requesting.html
        * */
        private void StartLocationUpdates()
        {
            try
            {
                LockLocation = false;

                // Passing this registers OnLocationChanged as the listener. Failures, such as a
                // missing location permission, go to OnCustomLocationError instead of being
                // thrown.
                LocationServices.FusedLocationApi.RequestLocationUpdates(googleApiClient, locationRequest, this);
            }
            catch (Exception e)
            {
                OnCustomLocationError?.Invoke(e);
            }
        }

        private void DeliveryLocation()
        {
            // Reads the fused provider's last-known fix instead of a location passed in, which
            // lets OnConnected and OnLocationChanged share this path.
            lastLocation = LocationServices.FusedLocationApi.GetLastLocation(googleApiClient);
            // If there is no fix yet, nothing is reported and CurrentLocation keeps its old value.
            if (lastLocation != null)
            {
                CurrentLocation = new CustomLocation(lastLocation.Latitude, lastLocation.Longitude);
                OnCustomLocationReady?.Invoke(CurrentLocation);

            }
        }

        /*
         * Google api callback methods
         */
        #endregion

        #region init the location configuration
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void BuildGoogleApiClient()
        {
            // The application context is used for the client, but the client holds this provider
            // and its activity until OnActivityDestroyed lets them go.
            googleApiClient = new GoogleApiClient.Builder(Android.App.Application.Context)
                .AddConnectionCallbacks(this)
                .AddOnConnectionFailedListener(this)
                .AddApi(LocationServices.API)
                .Build();
            (context as Activity)?.Application.RegisterActivityLifecycleCallbacks(this);
        }

        protected void CreateLocationRequest()
        {
            // The intervals and displacement come from the constants above; high accuracy prefers
            // GPS.
            locationRequest = new LocationRequest();
            locationRequest.SetInterval(UPDATE_INTERVAL);
            locationRequest.SetFastestInterval(FATEST_INTERVAL);
            locationRequest.SetPriority(LocationRequest.PriorityHighAccuracy);
            locationRequest.SetSmallestDisplacement(DISPLACEMENT);
        }

        public void OnConnected(Bundle connectionHint)
        {
            // Connecting only delivers the last known fix; updates start after the settings check
            // succeeds in OnResult.
            DeliveryLocation();
        }

        public void OnConnectionSuspended(int cause)
        {
            // Reconnects at once; OnConnected delivers a fix again once that succeeds.
            googleApiClient.Connect();
        }

        public void OnConnectionFailed(ConnectionResult result)
        {
            // The ConnectionResult is not passed on; listeners only get a fixed "no connection"
            // message.
            OnCustomLocationError?.Invoke(new AccessViolationException("no connection"));
        }

        #endregion

        public void OnResult(Java.Lang.Object result)
        {
            var status = ((LocationSettingsResult)result).Status;
            var code = status.StatusCode;
            // Codes other than Success and ResolutionRequired fall through, so no updates start.
            switch (code)
            {
                case CommonStatusCodes.Success:
                    StartLocationUpdates();
                    break;
                case CommonStatusCodes.ResolutionRequired:
                    try
                    {
                        // Shows the system dialog, whose answer returns to the activity's
                        // OnActivityResult under LocationResolutionRequestCode. Nothing in this
                        // class reacts to that answer.
                        status.StartResolutionForResult((Activity)context, (int)RequestCodes.LocationResolutionRequestCode);
                    }
                    catch (IntentSender.SendIntentException e)
                    {
                        e.PrintStackTrace();
                    }
                    break;
            }
        }

        public void OnLocationChanged(global::Android.Locations.Location location)
        {
            if (LockLocation)
            {
                // Keeps the fix for later without notifying listeners.
                lastLocation = location;
                return;
            }

            // The location argument is not used; DeliveryLocation asks the fused API again.
            DeliveryLocation();
        }

        public void OnActivityDestroyed(Activity activity)
        {
            // The destruction of any other activity is ignored; the check compares references with
            // the stored context.
            if (activity != context)
                return;
            activity.Application.UnregisterActivityLifecycleCallbacks(this);
            // The lifecycle callbacks are registered only after the client is built, so
            // googleApiClient is set whenever this runs.
            if (googleApiClient.IsConnected)
                LocationServices.FusedLocationApi.RemoveLocationUpdates(googleApiClient, this);
            googleApiClient.Disconnect();
        }

        /// <summary>
        /// The remaining lifecycle callbacks are required by the interface and do nothing.
        /// </summary>
        public void OnActivityCreated(Activity activity, Bundle savedInstanceState) { }

        public void OnActivityStarted(Activity activity) { }

        public void OnActivityResumed(Activity activity) { }

        public void OnActivityPaused(Activity activity) { }

        public void OnActivityStopped(Activity activity) { }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }
    }
}
