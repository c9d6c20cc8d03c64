// Stand-in for java.text.ParseException: text that could not be read.
using Android.Runtime;

namespace Java.Text
{
    [Register("java/text/ParseException", DoNotGenerateAcw = true)]
    public class ParseException : Java.Lang.Exception
    {
        public ParseException(string detailMessage, int errorOffset)
            : base(detailMessage)
        {
        }
    }
}
