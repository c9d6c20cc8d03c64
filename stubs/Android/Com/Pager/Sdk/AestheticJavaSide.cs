// Stand-in for the Java side of part 001's Kotlin helpers (com.pager.sdk's ColorExtKt, StringExtKt and
// CollectionExtKt) that its example calls, which is plain arithmetic: a colour is light when its luminance is
// at least half; darkening scales its red, green and blue by 0.9 and keeps its alpha; a string is a number when
// it reads as an int; a string splits at the delimiter into the ints among its parts.
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
    internal static class AestheticJavaSide
    {
        const string Sdk = "com/pager/sdk/";
        const float DarkenFactor = 0.9f;

        [ModuleInitializer]
        internal static void Register()
        {
            JavaCode.Implement(Sdk + "ColorExtKt", "isColorLight.(I)Z", (self, args) => Answer(IsColorLight((int) (long) args[0])));
            JavaCode.Implement(Sdk + "ColorExtKt", "darkenColor.(I)I", (self, args) => (IntPtr) DarkenColor((int) (long) args[0]));
            JavaCode.Implement(Sdk + "StringExtKt", "isNumber.(Ljava/lang/String;)Z", (self, args) => Answer(IsNumber(JavaCode.String(args[0]))));
            JavaCode.Implement(Sdk + "CollectionExtKt", "splitToInts.(Ljava/lang/String;Ljava/lang/String;)[I", (self, args) =>
                JNIEnv.NewArray(SplitToInts(JavaCode.String(args[0]), JavaCode.String(args[1]))));
        }

        static IntPtr Answer(bool value) => (IntPtr) (value ? 1 : 0);

        static bool IsColorLight(int color)
        {
            double luminance = 0.299 * Channel(color, 16) + 0.587 * Channel(color, 8) + 0.114 * Channel(color, 0);
            return luminance / 255 >= 0.5;
        }

        static int DarkenColor(int color)
        {
            int Darken(int shift) => (int) (Channel(color, shift) * DarkenFactor) << shift;
            return (color & unchecked((int) 0xFF000000)) | Darken(16) | Darken(8) | Darken(0);
        }

        static int Channel(int color, int shift) => (color >> shift) & 0xFF;

        static bool IsNumber(string text) => int.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out _);

        static int[] SplitToInts(string text, string delimiter)
        {
            return text == null ? new int[0]
                : text.Split(delimiter).Select(part => part.Trim()).Where(IsNumber).Select(part => int.Parse(part, CultureInfo.InvariantCulture)).ToArray();
        }
    }
}
