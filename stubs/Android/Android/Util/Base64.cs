// Stand-in for android.util.Base64: standard (or URL-safe) Base64 through .NET.
using System;
using System.Text;
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/Base64", DoNotGenerateAcw = true)]
    public class Base64 : Java.Lang.Object
    {
        public static byte[] Decode(string str, [GeneratedEnum] Base64Flags flags)
        {
            var text = str.Replace("\n", "").Replace("\r", "");
            if ((flags & Base64Flags.UrlSafe) != 0)
                text = text.Replace('-', '+').Replace('_', '/');
            text = text.PadRight(text.Length + (4 - text.Length % 4) % 4, '=');
            return Convert.FromBase64String(text);
        }

        public static byte[] Decode(byte[] input, [GeneratedEnum] Base64Flags flags) => Decode(Encoding.ASCII.GetString(input), flags);
    }
}
