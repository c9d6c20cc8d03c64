// Stand-in for the TypefaceStyle values (Android.Graphics.TypefaceStyle).
namespace Android.Graphics
{
    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
    }
}
