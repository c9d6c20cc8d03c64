// Stand-in for the Orientation values (Android.Widget.Orientation).
namespace Android.Widget
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }
}
