// Stand-in for android.net.Uri: a parsed URI string (scheme, authority, path, query).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public class Uri : Java.Lang.Object, IComparable, Android.OS.IParcelable
    {
        public static readonly Uri Empty = Parse("");

        readonly string text = "";
        readonly string scheme, authority, path, query;

        protected Uri(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public static Uri Parse(string uriString) => new Uri(uriString ?? throw new ArgumentNullException(nameof(uriString)));

        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);

        public static Uri FromParts(string scheme, string ssp, string fragment)
        {
            return new Uri(scheme + ":" + System.Uri.EscapeDataString(ssp ?? "") + (fragment == null ? "" : "#" + fragment));
        }

        public static Uri WithAppendedPath(Uri baseUri, string pathSegment)
        {
            return new Uri(baseUri.ToString().TrimEnd('/') + "/" + System.Uri.EscapeDataString(pathSegment));
        }

        public static string Encode(string s) => s == null ? null : System.Uri.EscapeDataString(s);

        public static string Decode(string s) => s == null ? null : System.Uri.UnescapeDataString(s);

        public string Scheme => scheme;
        public string Authority => authority;
        public string Path => path;
        public string Query => query;

        public string Host => Authority?.Split('@').Last().Split(':')[0];

        public IList<string> PathSegments => (Path ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries).Select(Decode).ToList();

        public string LastPathSegment => PathSegments.LastOrDefault();

        IEnumerable<KeyValuePair<string, string>> QueryPairs()
        {
            if (string.IsNullOrEmpty(Query))
                yield break;
            foreach (var part in Query.Split('&', StringSplitOptions.RemoveEmptyEntries)) {
                var eq = part.IndexOf('=');
                var key = Decode(eq < 0 ? part : part.Substring(0, eq));
                var value = eq < 0 ? "" : Decode(part.Substring(eq + 1).Replace('+', ' '));
                yield return new KeyValuePair<string, string>(key, value);
            }
        }

        public string GetQueryParameter(string key) => QueryPairs().FirstOrDefault(p => p.Key == key).Value;

        public int DescribeContents() => 0;

        public void WriteToParcel(Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags) => dest.WriteString(ToString());

        public int CompareTo(object obj) => string.CompareOrdinal(ToString(), obj?.ToString());

        public override bool Equals(object obj) => obj is Uri other && other.ToString() == ToString();

        public override int GetHashCode() => ToString().GetHashCode();

        Uri(string text)
        {
            this.text = text;
            var rest = text;
            var hash = rest.IndexOf('#');
            if (hash >= 0)
                rest = rest.Substring(0, hash);
            var colon = rest.IndexOf(':');
            var slash = rest.IndexOf('/');
            if (colon > 0 && (slash < 0 || colon < slash)) {
                scheme = rest.Substring(0, colon);
                rest = rest.Substring(colon + 1);
            }
            if (scheme != null && !rest.StartsWith("/"))
                return;
            var q = rest.IndexOf('?');
            if (q >= 0) {
                query = rest.Substring(q + 1);
                rest = rest.Substring(0, q);
            }
            if (rest.StartsWith("//")) {
                rest = rest.Substring(2);
                var end = rest.IndexOf('/');
                authority = end < 0 ? rest : rest.Substring(0, end);
                rest = end < 0 ? "" : rest.Substring(end);
            }
            path = rest;
        }

        public override string ToString() => text;

        [Register("android/net/Uri$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            string scheme, authority, path = "", query, fragment;

            public Builder Scheme(string value) { scheme = value; return this; }
            public Builder Authority(string value) { authority = value; return this; }
            public Builder Path(string value) { path = value ?? ""; return this; }

            public Uri Build()
            {
                var p = path;
                if (authority != null && p.Length > 0 && !p.StartsWith("/"))
                    p = "/" + p;
                var text = (scheme == null ? "" : scheme + ":") + (authority == null ? "" : "//" + authority) + p
                    + (query == null ? "" : "?" + query) + (fragment == null ? "" : "#" + Encode(fragment));
                return new Uri(text);
            }

            public override string ToString() => Build().ToString();
        }
    }
}
