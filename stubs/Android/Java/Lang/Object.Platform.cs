// Stand-in for the members of Java.Lang.Object that the platform code and the app call (Class, the
// conversions from .NET values).
namespace Java.Lang
{
    public partial class Object
    {
        public Class Class => Class.FromType(GetType());

        public static implicit operator Object(string value) => value == null ? null : new String(value);

        public static implicit operator Object(int value) => new Boxed(value);

        public static implicit operator Object(long value) => new Boxed(value);

        public static implicit operator Object(bool value) => new Boxed(value);

        public static implicit operator Object(double value) => new Boxed(value);

        public static implicit operator Object(float value) => new Boxed(value);

        public static explicit operator string(Object value) => value?.ToString();

        public static explicit operator int(Object value) => System.Convert.ToInt32(((Boxed) value).Value);

        public static explicit operator long(Object value) => System.Convert.ToInt64(((Boxed) value).Value);

        public static explicit operator bool(Object value) => (bool) ((Boxed) value).Value;

        public static explicit operator double(Object value) => System.Convert.ToDouble(((Boxed) value).Value);

        // A .NET value (number, bool) as a Java object, as Java boxes a primitive.
        internal sealed class Boxed : Object
        {
            public Boxed(object value)
            {
                Value = value;
            }

            public object Value { get; }

            public override string ToString() => System.Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);

            public override bool Equals(object obj) => obj is Boxed other && Equals(other.Value, Value);

            public override int GetHashCode() => Value.GetHashCode();
        }
    }
}
