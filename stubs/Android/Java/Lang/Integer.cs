// Stand-in for java.lang.Integer (Java.Lang.Integer): a boxed int, and the parsing and hex writing the app calls.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Java.Lang.Number
    {
        readonly int value;

        public Integer(int value)
        {
            this.value = value;
        }

        internal Integer(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        // Throws NumberFormatException for text that is not a 32-bit integer.
        public static int ParseInt(string s)
        {
            if (!int.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var n))
                throw new NumberFormatException("For input string: \"" + s + "\"");
            return n;
        }

        public static string ToHexString(int i) => i.ToString("x", CultureInfo.InvariantCulture);

        public override double DoubleValue() => value;

        public override string ToString() => value.ToString(CultureInfo.InvariantCulture);

        public override bool Equals(object obj) => obj is Integer other && other.value == value;

        public override int GetHashCode() => value;
    }
}
