// Stand-in for android.text.TextUtils: text helpers and ellipsizing modes.
using Android.Runtime;

namespace Android.Text
{
    [Register("android/text/TextUtils", DoNotGenerateAcw = true)]
    public class TextUtils : Java.Lang.Object
    {
        public static bool IsEmpty(string str) => string.IsNullOrEmpty(str);

        public static bool IsEmpty(Java.Lang.ICharSequence str) => str == null || str.Length() == 0;

        public static string Join(string delimiter, System.Collections.IEnumerable tokens)
        {
            var list = new System.Collections.Generic.List<string>();
            foreach (var t in tokens)
                list.Add(t?.ToString());
            return string.Join(delimiter, list);
        }

        [Register("android/text/TextUtils$TruncateAt", DoNotGenerateAcw = true)]
        public sealed class TruncateAt : Java.Lang.Object
        {
            TruncateAt()
            {
            }

            public static readonly TruncateAt Start = new TruncateAt();
            public static readonly TruncateAt End = new TruncateAt();
        }
    }
}
