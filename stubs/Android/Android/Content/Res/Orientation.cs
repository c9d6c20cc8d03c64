// Stand-in for the Orientation values (Android.Content.Res.Orientation).
namespace Android.Content.Res
{
    public enum Orientation
    {
        Portrait = 1,
        Landscape = 2,
        Square = 3,
    }
}
