// Stand-in for android.content.ContentValues: column values for a content provider row.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/ContentValues", DoNotGenerateAcw = true)]
    public sealed class ContentValues : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public ContentValues()
        {
        }

        public ContentValues(ContentValues from)
        {
            foreach (var pair in from.Values)
                Values[pair.Key] = pair.Value;
        }

        public void Put(string key, string value) => Values[key] = value;
        public void Put(string key, int value) => Values[key] = value;
        public void Put(string key, long value) => Values[key] = value;
        public void Put(string key, bool value) => Values[key] = value;
        public void Put(string key, double value) => Values[key] = value;
        public void Put(string key, float value) => Values[key] = value;
        public void Put(string key, byte[] value) => Values[key] = value;

        public Java.Lang.Object Get(string key) => Values.TryGetValue(key, out var v) ? ToJava(v) : null;

        internal static Java.Lang.Object ToJava(object v)
        {
            switch (v) {
            case null: return null;
            case string s: return s;
            case int i: return i;
            case long l: return l;
            case bool b: return b;
            case double d: return d;
            case float f: return f;
            default: return new Java.Lang.Object.Boxed(v);
            }
        }
    }
}
