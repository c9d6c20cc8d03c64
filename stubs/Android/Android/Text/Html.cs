// Stand-in for android.text.Html: HTML to text: tags dropped, <br> and </p> as line breaks, entities decoded;
// links become URLSpans.
using System.Net;
using System.Text.RegularExpressions;
using Android.Runtime;

namespace Android.Text
{
    [Register("android/text/Html", DoNotGenerateAcw = true)]
    public class Html : Java.Lang.Object
    {
        public static ISpanned FromHtml(string source) => FromHtml(source, FromHtmlOptions.ModeLegacy);

        public static ISpanned FromHtml(string source, [GeneratedEnum] FromHtmlOptions flags)
        {
            var html = Regex.Replace(source ?? "", @"\s+", " ");
            html = Regex.Replace(html, @"<br\s*/?>|</p>|</div>|</li>", "\n", RegexOptions.IgnoreCase);
            var result = new SpannableStringBuilder();
            int pos = 0;
            foreach (Match m in Regex.Matches(html, @"<a\s[^>]*href\s*=\s*[""']([^""']*)[""'][^>]*>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline)) {
                result.Append(Plain(html.Substring(pos, m.Index - pos)));
                var text = Plain(m.Groups[2].Value);
                result.Append(new Java.Lang.String(text), new Style.URLSpan(WebUtility.HtmlDecode(m.Groups[1].Value)), SpanTypes.ExclusiveExclusive);
                pos = m.Index + m.Length;
            }
            result.Append(Plain(html.Substring(pos)));
            return result;
        }

        static string Plain(string html) => WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]+>", ""));
    }
}
