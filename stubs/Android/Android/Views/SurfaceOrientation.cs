// Stand-in for the SurfaceOrientation values (Android.Views.SurfaceOrientation).
namespace Android.Views
{
    public enum SurfaceOrientation
    {
        Rotation0 = 0,
        Rotation90 = 1,
        Rotation180 = 2,
        Rotation270 = 3,
    }
}
