// Stand-in for com.google.android.gms.location.LocationRequest: how often and how precisely to locate.
using Android.Runtime;

namespace Android.Gms.Location
{
    [Register("com/google/android/gms/location/LocationRequest", DoNotGenerateAcw = true)]
    public sealed class LocationRequest : Java.Lang.Object
    {
        public const int PriorityHighAccuracy = 100;
        public const int PriorityBalancedPowerAccuracy = 102;

        public long Interval { get; private set; }
        public long FastestInterval { get; private set; }
        public int Priority { get; private set; } = PriorityBalancedPowerAccuracy;
        public float SmallestDisplacement { get; private set; }

        public LocationRequest SetInterval(long millis) { Interval = millis; return this; }
        public LocationRequest SetFastestInterval(long millis) { FastestInterval = millis; return this; }
        public LocationRequest SetPriority(int priority) { Priority = priority; return this; }
        public LocationRequest SetSmallestDisplacement(float meters) { SmallestDisplacement = meters; return this; }
    }
}
