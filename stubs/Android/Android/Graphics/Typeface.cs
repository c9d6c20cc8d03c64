// Stand-in for android.graphics.Typeface: a font family and style by name.
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Typeface", DoNotGenerateAcw = true)]
    public class Typeface : Java.Lang.Object
    {
        Typeface(string family, TypefaceStyle style)
        {
            Family = family;
        }

        internal string Family { get; }

        public static readonly Typeface Default = new Typeface("sans-serif", TypefaceStyle.Normal);

        public static Typeface Create(string familyName, [GeneratedEnum] TypefaceStyle style) => new Typeface(familyName, style);

        public static Typeface Create(Typeface family, [GeneratedEnum] TypefaceStyle style) => new Typeface(family?.Family ?? "sans-serif", style);
    }
}
