// Stand-in for java.lang.String (Java.Lang.String): a .NET string as a CharSequence.
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Object, ICharSequence
    {
        readonly string value;

        public String()
            : this(string.Empty)
        {
        }

        public String(string value)
        {
            this.value = value ?? string.Empty;
        }

        public char CharAt(int index) => value[index];

        public int Length() => value.Length;

        public ICharSequence SubSequenceFormatted(int start, int end) => new String(value.Substring(start, end - start));

        public override string ToString() => value;

        public override bool Equals(object obj) => obj is String other && other.value == value || obj is string s && s == value;

        public override int GetHashCode() => value.GetHashCode();

        public IEnumerator<char> GetEnumerator() => value.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        // Java's String.format: %s, %d, %f, %1$s... as .NET composite formatting.
        public static string Format(string format, params object[] args)
        {
            if (format == null)
                return null;
            var sb = new System.Text.StringBuilder();
            int next = 0;
            for (int i = 0; i < format.Length; i++) {
                char c = format[i];
                if (c != '%' || i + 1 >= format.Length) {
                    sb.Append(c == '{' ? "{{" : c == '}' ? "}}" : c.ToString());
                    continue;
                }
                int j = i + 1;
                if (format[j] == '%') {
                    sb.Append('%');
                    i = j;
                    continue;
                }
                if (format[j] == 'n') {
                    sb.Append('\n');
                    i = j;
                    continue;
                }
                int start = j;
                while (j < format.Length && !char.IsLetter(format[j]))
                    j++;
                if (j >= format.Length)
                    break;
                var spec = format.Substring(start, j - start);
                int index = next;
                var dollar = spec.IndexOf('$');
                if (dollar >= 0) {
                    index = int.Parse(spec.Substring(0, dollar)) - 1;
                    spec = spec.Substring(dollar + 1);
                } else {
                    next++;
                }
                var conversion = format[j];
                var dot = spec.IndexOf('.');
                var item = "{" + index;
                if (conversion == 'f' && dot >= 0)
                    item += ":F" + spec.Substring(dot + 1);
                else if (conversion == 'd' && spec.StartsWith("0"))
                    item += ":D" + spec.Substring(1);
                else if (conversion == 'x')
                    item += ":x";
                sb.Append(item + "}");
                i = j;
            }
            var values = System.Array.ConvertAll(args ?? System.Array.Empty<object>(), a => a is Boxed b ? b.Value : a);
            return string.Format(System.Globalization.CultureInfo.CurrentCulture, sb.ToString(), values);
        }

        public static implicit operator String(string value) => value == null ? null : new String(value);

        public static explicit operator string(String value) => value?.value;
    }
}
