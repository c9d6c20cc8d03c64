// Stand-in for java.lang.NumberFormatException.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/NumberFormatException", DoNotGenerateAcw = true)]
    public class NumberFormatException : IllegalArgumentException
    {
        public NumberFormatException(string message)
            : base(message)
        {
        }
    }
}
