// Stand-in for Android.Graphics.Color: an ARGB colour value.
using System;
using System.Globalization;

namespace Android.Graphics
{
    public struct Color : IEquatable<Color>
    {
        readonly int argb;

        public Color(int argb)
        {
            this.argb = argb;
        }

        public Color(byte r, byte g, byte b)
            : this(r, g, b, (byte) 255)
        {
        }

        public Color(byte r, byte g, byte b, byte a)
        {
            argb = (a << 24) | (r << 16) | (g << 8) | b;
        }

        public Color(int r, int g, int b)
            : this((byte) r, (byte) g, (byte) b)
        {
        }

        public Color(int r, int g, int b, int a)
            : this((byte) r, (byte) g, (byte) b, (byte) a)
        {
        }

        public byte R => (byte) (argb >> 16);
        public byte G => (byte) (argb >> 8);
        public byte B => (byte) argb;

        public int ToArgb() => argb;

        public static Color Black => new Color(unchecked((int) 0xff000000));
        public static Color White => new Color(unchecked((int) 0xffffffff));
        public static Color Transparent => new Color(0);
        public static Color Red => new Color(unchecked((int) 0xffff0000));
        public static Color Green => new Color(unchecked((int) 0xff00ff00));
        public static Color Blue => new Color(unchecked((int) 0xff0000ff));
        public static Color Yellow => new Color(unchecked((int) 0xffffff00));
        public static Color Gray => new Color(unchecked((int) 0xff888888));
        public static Color DarkGray => new Color(unchecked((int) 0xff444444));
        public static Color LightGray => new Color(unchecked((int) 0xffcccccc));
        public static Color Cyan => new Color(unchecked((int) 0xff00ffff));
        public static Color Magenta => new Color(unchecked((int) 0xffff00ff));

        // "#rrggbb", "#aarrggbb" or a colour name Android knows.
        public static Color ParseColor(string colorString)
        {
            if (colorString != null && colorString.StartsWith("#") && (colorString.Length == 7 || colorString.Length == 9))
                return new Color(Android.Content.Res.ResourceTable.ParseColor(colorString));
            switch (colorString?.ToLowerInvariant()) {
            case "black": return Black;
            case "white": return White;
            case "red": return Red;
            case "green": return Green;
            case "blue": return Blue;
            case "yellow": return Yellow;
            case "gray": case "grey": return Gray;
            case "darkgray": case "darkgrey": return DarkGray;
            case "lightgray": case "lightgrey": return LightGray;
            case "cyan": return Cyan;
            case "magenta": return Magenta;
            case "transparent": return Transparent;
            }
            throw new Java.Lang.IllegalArgumentException("Unknown color");
        }

        public static Color Argb(int alpha, int red, int green, int blue) => new Color(red, green, blue, alpha);

        public static Color Rgb(int red, int green, int blue) => new Color(red, green, blue);

        public static implicit operator int(Color color) => color.argb;

        public static bool operator ==(Color a, Color b) => a.argb == b.argb;

        public static bool operator !=(Color a, Color b) => a.argb != b.argb;

        public bool Equals(Color other) => other.argb == argb;

        public override bool Equals(object obj) => obj is Color other && Equals(other);

        public override int GetHashCode() => argb;

        public override string ToString() => "#" + ((uint) argb).ToString("x8", CultureInfo.InvariantCulture);
    }
}
