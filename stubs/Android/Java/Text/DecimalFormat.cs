// Stand-in for java.text.DecimalFormat: numbers written and read by a pattern ("#,##0.00", "$###,###")
// with prefix, suffix, digit grouping, minimum integer and fraction digits, and the symbols' separators.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Android.Runtime;

namespace Java.Text
{
    [Register("java/text/DecimalFormat", DoNotGenerateAcw = true)]
    public class DecimalFormat : Java.Lang.Object
    {
        string prefix = "", suffix = "";
        int grouping, minInt = 1, minFrac, maxFrac;

        public DecimalFormat()
            : this("#,##0.###")
        {
        }

        public DecimalFormat(string pattern)
        {
            ApplyPattern(pattern);
        }

        public DecimalFormatSymbols DecimalFormatSymbols { get; set; } = new DecimalFormatSymbols();

        public bool DecimalSeparatorAlwaysShown { get; set; }

        public bool GroupingUsed { get; set; }

        public void ApplyPattern(string pattern)
        {
            pattern = pattern.Split(';')[0];
            int start = pattern.IndexOfAny("#0,.".ToCharArray());
            int end = pattern.LastIndexOfAny("#0,.".ToCharArray());
            if (start < 0) {
                prefix = pattern;
                return;
            }
            prefix = pattern.Substring(0, start).Replace("'", "");
            suffix = pattern.Substring(end + 1).Replace("'", "");
            var number = pattern.Substring(start, end - start + 1);
            var dot = number.IndexOf('.');
            var intPart = dot < 0 ? number : number.Substring(0, dot);
            var fracPart = dot < 0 ? "" : number.Substring(dot + 1);
            var comma = intPart.LastIndexOf(',');
            GroupingUsed = comma >= 0;
            grouping = comma < 0 ? 0 : intPart.Length - comma - 1;
            minInt = intPart.Count(c => c == '0');
            minFrac = fracPart.Count(c => c == '0');
            maxFrac = fracPart.Count(c => c == '0' || c == '#');
        }

        public string Format(double number) => Write((decimal) number);

        public string Format(long number) => Write(number);

        public string Format(Java.Lang.Number number) => number == null ? null : Write((decimal) number.DoubleValue());

        public string Format(Java.Lang.Object number) => number is Java.Lang.Number n ? Format(n) : Write(Convert.ToDecimal(number.ToString(), CultureInfo.InvariantCulture));

        string Write(decimal value)
        {
            var s = DecimalFormatSymbols;
            var negative = value < 0;
            value = Math.Round(Math.Abs(value), maxFrac, MidpointRounding.ToEven);
            var digits = value.ToString("F" + maxFrac, CultureInfo.InvariantCulture);
            var parts = digits.Split('.');
            var intDigits = parts[0].TrimStart('0').PadLeft(Math.Max(minInt, 1), '0');
            if (minInt == 0 && intDigits == "0" && maxFrac > 0 && value != 0)
                intDigits = "";
            var frac = parts.Length > 1 ? parts[1].TrimEnd('0') : "";
            if (frac.Length < minFrac)
                frac = frac.PadRight(minFrac, '0');
            var sb = new StringBuilder();
            for (int i = 0; i < intDigits.Length; i++) {
                if (GroupingUsed && grouping > 0 && i > 0 && (intDigits.Length - i) % grouping == 0)
                    sb.Append(s.GroupingSeparator);
                sb.Append(intDigits[i]);
            }
            if (frac.Length > 0 || DecimalSeparatorAlwaysShown)
                sb.Append(s.DecimalSeparator).Append(frac);
            return (negative ? s.MinusSign.ToString() : "") + prefix + sb + suffix;
        }

        // Reads a number written with this format's prefix and separators (grouping separators are skipped).
        public Java.Lang.Number Parse(string source)
        {
            var s = DecimalFormatSymbols;
            var text = (source ?? "").Trim();
            var negative = text.StartsWith(s.MinusSign.ToString());
            if (negative)
                text = text.Substring(1);
            if (prefix.Length > 0 && text.StartsWith(prefix))
                text = text.Substring(prefix.Length);
            var sb = new StringBuilder();
            bool dot = false;
            foreach (var c in text) {
                if (char.IsDigit(c))
                    sb.Append(c);
                else if (c == s.DecimalSeparator && !dot && (c != s.GroupingSeparator || !GroupingUsed)) {
                    sb.Append('.');
                    dot = true;
                } else if (c == s.GroupingSeparator && GroupingUsed)
                    continue;
                else
                    break;
            }
            if (sb.Length == 0 || sb.ToString() == ".")
                throw new ParseException("Unparseable number: \"" + source + "\"", 0);
            var value = decimal.Parse(sb.ToString().TrimEnd('.'), CultureInfo.InvariantCulture);
            return Java.Lang.Number.Of(negative ? -value : value);
        }
    }
}
