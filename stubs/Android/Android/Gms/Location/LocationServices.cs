// Stand-in for com.google.android.gms.location.LocationServices: the fused location and settings APIs.
// The stand-in device stands at DeviceLocation (env ANDROID_LOCATION "lat,lng"; 0,0 when unset) and its
// location settings are on.
using System.Globalization;
using Android.Gms.Common.Apis;
using Android.Runtime;

namespace Android.Gms.Location
{
    [Register("com/google/android/gms/location/LocationServices", DoNotGenerateAcw = true)]
    public class LocationServices : Java.Lang.Object
    {
        public static readonly Api API = new Api("LocationServices.API");

        public static IFusedLocationProviderApi FusedLocationApi { get; } = new FusedLocationApiImpl();

        public static ISettingsApi SettingsApi { get; } = new SettingsApiImpl();

        // Where the stand-in device is.
        public static Android.Locations.Location DeviceLocation { get; set; } = Initial();

        static Android.Locations.Location Initial()
        {
            var location = new Android.Locations.Location("fused");
            var setting = System.Environment.GetEnvironmentVariable("ANDROID_LOCATION")?.Split(',');
            if (setting != null && setting.Length == 2) {
                location.Latitude = double.Parse(setting[0], CultureInfo.InvariantCulture);
                location.Longitude = double.Parse(setting[1], CultureInfo.InvariantCulture);
            }
            return location;
        }

        sealed class FusedLocationApiImpl : Java.Lang.Object, IFusedLocationProviderApi
        {
            public Android.Locations.Location GetLastLocation(GoogleApiClient client) => DeviceLocation;

            public PendingResult RequestLocationUpdates(GoogleApiClient client, LocationRequest request, ILocationListener listener)
            {
                Android.App.AppHost.Post(() => listener.OnLocationChanged(DeviceLocation));
                return new PendingResult(new Statuses(CommonStatusCodes.Success));
            }

            public PendingResult RemoveLocationUpdates(GoogleApiClient client, ILocationListener listener) => new PendingResult(new Statuses(CommonStatusCodes.Success));
        }

        sealed class SettingsApiImpl : Java.Lang.Object, ISettingsApi
        {
            public PendingResult CheckLocationSettings(GoogleApiClient client, LocationSettingsRequest locationSettingsRequest)
            {
                return new PendingResult(new LocationSettingsResult(new Statuses(CommonStatusCodes.Success)));
            }
        }
    }
}
