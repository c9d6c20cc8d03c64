/*
 * Turns a color string into an Android Color, either with a fixed faint alpha or fully opaque,
 * keeping only its red, green and blue parts.
 */
using Android.Graphics;

namespace ZalvaVel.Droid.Helpers
{
    public class ColorHelper
    {
        public Android.Graphics.Color getColorWithAlpha(string hex)
        {

            Android.Graphics.Color color = Android.Graphics.Color.ParseColor(hex);
            int R = color.R;
            int G = color.G;
            int B = color.B;
            // Alpha 30 of 255 makes the color mostly see-through; any alpha given in the input
            // string, as in "#80FF0000", is dropped.
            color = Android.Graphics.Color.Argb(30, R, G, B);

            return color;

        }
        public Android.Graphics.Color getColorWithoutAlpha(string hex)
        {

            Android.Graphics.Color color = Android.Graphics.Color.ParseColor(hex);
            int R = color.R;
            int G = color.G;
            int B = color.B;
            color = Android.Graphics.Color.Rgb(R, G, B);

            return color;

        }
    }
}
