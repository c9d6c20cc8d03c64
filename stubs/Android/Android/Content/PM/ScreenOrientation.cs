// Stand-in for the ScreenOrientation values (Android.Content.PM.ScreenOrientation).
namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
        User = 2,
    }
}
