// Stand-in for android.graphics.PorterDuff and its blending modes.
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
    public class PorterDuff : Java.Lang.Object
    {
        [Register("android/graphics/PorterDuff$Mode", DoNotGenerateAcw = true)]
        public sealed class Mode : Java.Lang.Object
        {
            Mode(string name)
            {
                Name = name;
            }

            public string Name { get; }

            public static readonly Mode Clear = new Mode("CLEAR");
            public static readonly Mode SrcIn = new Mode("SRC_IN");
            public static readonly Mode SrcAtop = new Mode("SRC_ATOP");
            public static readonly Mode Multiply = new Mode("MULTIPLY");
            public static readonly Mode Screen = new Mode("SCREEN");
            public static readonly Mode Lighten = new Mode("LIGHTEN");

            public override string ToString() => Name;
        }
    }
}
