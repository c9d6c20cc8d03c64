// Stand-in for java.text.DecimalFormatSymbols: the separators numbers are written with (the device locale's).
using Android.Runtime;

namespace Java.Text
{
    [Register("java/text/DecimalFormatSymbols", DoNotGenerateAcw = true)]
    public class DecimalFormatSymbols : Java.Lang.Object
    {
        public DecimalFormatSymbols()
        {
            var nf = Java.Util.Locale.Device.NumberFormat;
            GroupingSeparator = nf.NumberGroupSeparator.Length == 1 ? nf.NumberGroupSeparator[0] : ',';
            DecimalSeparator = nf.NumberDecimalSeparator.Length == 1 ? nf.NumberDecimalSeparator[0] : '.';
            MinusSign = '-';
        }

        public char GroupingSeparator { get; set; }
        public char DecimalSeparator { get; set; }
        public char MinusSign { get; set; }
    }
}
