// Stand-in for com.google.android.gms.location.LocationSettingsRequest and its Builder.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Gms.Location
{
    [Register("com/google/android/gms/location/LocationSettingsRequest", DoNotGenerateAcw = true)]
    public sealed class LocationSettingsRequest : Java.Lang.Object
    {
        LocationSettingsRequest(IList<LocationRequest> requests, bool alwaysShow)
        {
        }

        [Register("com/google/android/gms/location/LocationSettingsRequest$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            readonly List<LocationRequest> requests = new List<LocationRequest>();
            bool alwaysShow;

            public Builder AddLocationRequest(LocationRequest request) { requests.Add(request); return this; }
            public Builder SetAlwaysShow(bool show) { alwaysShow = show; return this; }
            public LocationSettingsRequest Build() => new LocationSettingsRequest(requests, alwaysShow);
        }
    }
}
