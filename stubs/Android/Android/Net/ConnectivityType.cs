// Stand-in for the ConnectivityType values (Android.Net.ConnectivityType).
namespace Android.Net
{
    public enum ConnectivityType
    {
        Mobile = 0,
        Wifi = 1,
    }
}
