/*
 * Exposes an activity, a settable support map fragment and a parameterless hook for asynchronous
 * map handling.
 */
using Android.Gms.Maps;
using Android.Support.V7.App;

namespace ZalvaVel.Droid.Activities.Assistance.Maps
{
    public interface IMapAsyncTarget
    {
        AppCompatActivity Target { get; }
        SupportMapFragment MapFragment { get; set; }
        void OnGetAsyncMap();
    }
}
