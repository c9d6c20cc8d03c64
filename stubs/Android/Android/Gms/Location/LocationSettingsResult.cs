// Stand-in for com.google.android.gms.location.LocationSettingsResult: the location settings check's status.
using Android.Gms.Common.Apis;
using Android.Runtime;

namespace Android.Gms.Location
{
    [Register("com/google/android/gms/location/LocationSettingsResult", DoNotGenerateAcw = true)]
    public sealed class LocationSettingsResult : Java.Lang.Object, IResult
    {
        internal LocationSettingsResult(Statuses status)
        {
            Status = status;
        }

        public Statuses Status { get; }
    }
}
