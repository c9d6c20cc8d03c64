// Stand-in for java.lang.Number: a number read as a double.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Number", DoNotGenerateAcw = true)]
    public abstract class Number : Object
    {
        protected Number()
        {
        }

        protected Number(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract double DoubleValue();

        // A parsed number: whole numbers keep every digit.
        internal static Number Of(decimal value) => new Parsed(value);

        sealed class Parsed : Number
        {
            readonly decimal value;

            public Parsed(decimal value)
            {
                this.value = value;
            }

            public override double DoubleValue() => (double) value;

            public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
