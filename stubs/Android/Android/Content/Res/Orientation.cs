// Stand-in for the Orientation values (Android.Content.Res.Orientation).
namespace Android.Content.Res
{
    public enum Orientation
    {
        Undefined = 0,
        Portrait = 1,
        Landscape = 2,
        Square = 3,
    }
}
