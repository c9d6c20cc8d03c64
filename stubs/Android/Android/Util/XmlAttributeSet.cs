// Stand-in for the attribute set the layout inflater hands to a view: the element's attributes by local
// name (android: and app: alike; tools: ones are left out), with references resolved through ResourceTable.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Android.Content.Res;

namespace Android.Util
{
    internal sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        static readonly XNamespace Tools = "http://schemas.android.com/tools";

        readonly List<KeyValuePair<string, string>> list;
        readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public XmlAttributeSet(XElement element)
        {
            list = element.Attributes().Where(a => !a.IsNamespaceDeclaration && a.Name.Namespace != Tools)
                .Select(a => new KeyValuePair<string, string>(a.Name.LocalName, a.Value)).ToList();
            foreach (var pair in list)
                values[pair.Key] = pair.Value;
        }

        public bool Has(string name) => values.ContainsKey(name);

        public string GetRaw(string name) => values.TryGetValue(name, out var v) ? v : null;

        public string GetString(string name) => ResourceTable.ResolveString(GetRaw(name));

        public int GetResourceId(string name, int defaultValue)
        {
            var id = ResourceTable.IdOfReference(GetRaw(name));
            return id == 0 ? defaultValue : id;
        }

        public bool GetBoolean(string name, bool defaultValue)
        {
            var v = GetString(name);
            return v == null ? defaultValue : v == "true";
        }

        public int GetInt(string name, int defaultValue)
        {
            var v = GetString(name);
            return v != null && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out var n) ? n : defaultValue;
        }

        public float GetFloat(string name, float defaultValue)
        {
            var v = GetString(name);
            return v != null && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out var n) ? n : defaultValue;
        }

        public int? GetColor(string name) => ResourceTable.ResolveColor(GetRaw(name));

        // match_parent is -1, wrap_content -2, other values are dimensions in pixels.
        public int GetDimensionSize(string name, int defaultValue)
        {
            var v = GetRaw(name);
            if (v == null)
                return defaultValue;
            if (v == "match_parent" || v == "fill_parent")
                return -1;
            if (v == "wrap_content")
                return -2;
            var px = ResourceTable.ResolveDimension(v, DisplayMetrics.Default);
            return px.HasValue ? (int) px.Value : defaultValue;
        }

        public int AttributeCount => list.Count;

        public string GetAttributeName(int index) => list[index].Key;

        public string GetAttributeValue(int index) => list[index].Value;

        public string GetAttributeValue(string namespaceURI, string name) => GetRaw(name);

        public int GetAttributeResourceValue(string namespaceURI, string attribute, int defaultValue) => GetResourceId(attribute, defaultValue);

        public int GetAttributeIntValue(string namespaceURI, string attribute, int defaultValue) => GetInt(attribute, defaultValue);

        public bool GetAttributeBooleanValue(string namespaceURI, string attribute, bool defaultValue) => GetBoolean(attribute, defaultValue);
    }
}
