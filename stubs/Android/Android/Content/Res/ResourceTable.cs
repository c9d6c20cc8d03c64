// Stand-in for the app's compiled resources: ids come from the app's Resource class (the one its
// ResourceDesignerAttribute names) and from Android.Resource; values, layouts, menus and xml files are read
// from the app's Resources folder (AppHost.ResourceDir: values/*.xml, layout/, menu/, xml/, raw/, color/).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content.Res
{
    internal static class ResourceTable
    {
        public static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        static readonly object gate = new object();
        static readonly Dictionary<string, string> typeNames = new Dictionary<string, string> {
            ["Animation"] = "anim", ["Animator"] = "animator", ["Array"] = "array", ["Attribute"] = "attr",
            ["Boolean"] = "bool", ["Color"] = "color", ["Dimension"] = "dimen", ["Drawable"] = "drawable",
            ["Id"] = "id", ["Integer"] = "integer", ["Layout"] = "layout", ["Menu"] = "menu", ["Mipmap"] = "mipmap",
            ["Plurals"] = "plurals", ["Raw"] = "raw", ["String"] = "string", ["Style"] = "style", ["Xml"] = "xml",
            ["Font"] = "font",
        };

        // Ids of the platform's own views that android.R does not publish (com.android.internal.R.id): the
        // pickers of its date and time dialogs.
        internal const int DatePickerId = 0x01020400;
        internal const int TimePickerId = 0x01020401;

        static Dictionary<int, (string Type, string Name)> byId;
        static Dictionary<string, int> byName;
        static Dictionary<string, XElement> values;
        static readonly Dictionary<string, XDocument> documents = new Dictionary<string, XDocument>();

        static void Ensure()
        {
            lock (gate) {
                if (byId != null)
                    return;
                var designer = FindDesigner();
                if (designer == null && Android.App.AppHost.Application == null)
                    return;
                var ids = new Dictionary<int, (string, string)>();
                var names = new Dictionary<string, int>();
                Load(typeof(Android.Resource), "android:", ids, names);
                foreach (var (name, id) in new[] { ("datePicker", DatePickerId), ("timePicker", TimePickerId) }) {
                    names["android:id/" + name] = id;
                    ids[id] = ("android:id", name);
                }
                if (designer != null)
                    Load(designer, "", ids, names);
                byName = names;
                byId = ids;
            }
        }

        static Type FindDesigner()
        {
            if (Android.App.AppHost.ResourceClass != null)
                return Android.App.AppHost.ResourceClass;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies()) {
                if (assembly.IsDynamic)
                    continue;
                var attr = assembly.GetCustomAttribute<ResourceDesignerAttribute>();
                if (attr != null && attr.IsApplication)
                    return assembly.GetType(attr.FullName);
            }
            return null;
        }

        static void Load(Type resource, string prefix, Dictionary<int, (string, string)> ids, Dictionary<string, int> names)
        {
            foreach (var nested in resource.GetNestedTypes()) {
                if (!typeNames.TryGetValue(nested.Name, out var type))
                    continue;
                foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static)) {
                    if (field.FieldType != typeof(int))
                        continue;
                    var id = (int) field.GetValue(null);
                    names[prefix + type + "/" + field.Name] = id;
                    ids[id] = (prefix + type, field.Name);
                }
            }
        }

        // The id of "type/name" ("android:type/name" for the platform's), 0 if there is none.
        public static int IdOf(string type, string name)
        {
            Ensure();
            return byName != null && byName.TryGetValue(type + "/" + name, out var id) ? id : 0;
        }

        // "@type/name", "@+id/name", "@android:type/name" or "?attr/name" as an id (0 for other text).
        public static int IdOfReference(string reference)
        {
            if (string.IsNullOrEmpty(reference) || (reference[0] != '@' && reference[0] != '?') || reference == "@null")
                return 0;
            var text = reference.Substring(1).Replace("+", "");
            var slash = text.IndexOf('/');
            if (slash < 0)
                return 0;
            var type = text.Substring(0, slash);
            if (reference[0] == '?' && !type.Contains("attr"))
                type = type.StartsWith("android:") ? "android:attr" : "attr";
            return IdOf(type, text.Substring(slash + 1));
        }

        public static (string Type, string Name) Lookup(int id)
        {
            Ensure();
            return byId != null && byId.TryGetValue(id, out var entry) ? entry : (null, null);
        }

        public static string NameOf(int id) => Lookup(id).Name;

        // values/*.xml: each named element, by "type/name" (string, color, dimen, bool, integer, style,
        // string-array...; an <item type="x"> counts as type x).
        static XElement Value(string type, string name)
        {
            lock (gate) {
                if (values == null) {
                    values = new Dictionary<string, XElement>();
                    var dir = Path.Combine(Android.App.AppHost.ResourceDir, "values");
                    if (Directory.Exists(dir))
                        foreach (var file in Directory.GetFiles(dir, "*.xml").OrderBy(f => f))
                            foreach (var e in XDocument.Load(file).Root.Elements()) {
                                var n = (string) e.Attribute("name");
                                if (n == null)
                                    continue;
                                var t = e.Name.LocalName == "item" ? (string) e.Attribute("type") : e.Name.LocalName;
                                if (t == "array" || t == "integer-array")
                                    t = t == "array" ? "array" : "array";
                                values[t + "/" + n] = e;
                            }
                }
                return values.TryGetValue(type + "/" + name, out var element) ? element : null;
            }
        }

        static XElement Value(int id)
        {
            var (type, name) = Lookup(id);
            if (type == null)
                return null;
            if (type == "array")
                return Value("string-array", name) ?? Value("array", name);
            return Value(type, name);
        }

        public static string GetString(int id)
        {
            var (type, name) = Lookup(id);
            if (type == "android:string")
                return name == "Ok" ? "OK" : name;
            var e = Value(id) ?? throw new Resources.NotFoundException("String resource ID #0x" + id.ToString("x"));
            return Unescape(e.Value);
        }

        public static string[] GetStringArray(int id)
        {
            var e = Value(id) ?? throw new Resources.NotFoundException("Array resource ID #0x" + id.ToString("x"));
            return e.Elements("item").Select(i => ResolveString(Unescape(i.Value))).ToArray();
        }

        static string Unescape(string text)
        {
            text = text.Trim();
            if (text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"')
                text = text.Substring(1, text.Length - 2);
            return text.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\@", "@");
        }

        // A value written in XML: references to strings are followed; other text is given as it is.
        public static string ResolveString(string value)
        {
            int guard = 0;
            while (value != null && value.StartsWith("@") && guard++ < 8) {
                var id = IdOfReference(value);
                var (type, _) = Lookup(id);
                if (type != "string")
                    break;
                value = GetString(id);
            }
            return value;
        }

        // A colour value or reference ("#rgb", "#argb", "#rrggbb", "#aarrggbb", "@color/x", a selector file).
        public static int? ResolveColor(string value)
        {
            for (int guard = 0; value != null && guard < 8; guard++) {
                if (value.StartsWith("#"))
                    return ParseColor(value);
                var id = IdOfReference(value);
                if (id == 0)
                    return null;
                value = ColorText(id);
            }
            return null;
        }

        static string ColorText(int id)
        {
            var (type, name) = Lookup(id);
            if (type == "android:color")
                return name == "white" ? "#ffffff" : name == "black" ? "#000000" : name == "transparent" ? "#00000000" : null;
            var e = Value(id);
            if (e != null)
                return e.Value.Trim();
            var selector = Document("color", name)?.Root;
            return (string) selector?.Elements().LastOrDefault()?.Attribute(AndroidNs + "color");
        }

        public static int GetColor(int id)
        {
            var text = ColorText(id) ?? throw new Resources.NotFoundException("Color resource ID #0x" + id.ToString("x"));
            return ResolveColor(text) ?? 0;
        }

        public static int ParseColor(string text)
        {
            var hex = text.TrimStart('#');
            if (hex.Length == 3 || hex.Length == 4)
                hex = string.Concat(hex.Select(c => new string(c, 2)));
            var value = uint.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            if (hex.Length == 6)
                value |= 0xff000000;
            return unchecked((int) value);
        }

        // A dimension in pixels ("16dp", "14sp", "3px", "@dimen/x").
        public static float? ResolveDimension(string value, Android.Util.DisplayMetrics metrics)
        {
            for (int guard = 0; value != null && guard < 8; guard++) {
                if (!value.StartsWith("@"))
                    return ParseDimension(value, metrics);
                var e = Value(IdOfReference(value));
                value = e?.Value.Trim();
            }
            return null;
        }

        static float? ParseDimension(string text, Android.Util.DisplayMetrics metrics)
        {
            int i = 0;
            while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.' || text[i] == '-'))
                i++;
            if (!float.TryParse(text.Substring(0, i), NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
                return null;
            switch (text.Substring(i)) {
            case "dp":
            case "dip":
                return number * metrics.Density;
            case "sp":
                return number * metrics.ScaledDensity;
            case "pt":
                return number * metrics.Xdpi / 72f;
            default:
                return number;
            }
        }

        public static float GetDimension(int id, Android.Util.DisplayMetrics metrics)
        {
            var e = Value(id) ?? throw new Resources.NotFoundException("Dimension resource ID #0x" + id.ToString("x"));
            return ResolveDimension(e.Value.Trim(), metrics) ?? 0;
        }

        // The file of a resource (layout/x.xml, menu/x.xml, xml/x.xml, raw/x.*, drawable/x.*), or null.
        public static string FilePath(int id)
        {
            var (type, name) = Lookup(id);
            return type == null ? null : FilePath(type, name);
        }

        static string FilePath(string type, string name)
        {
            var dir = Path.Combine(Android.App.AppHost.ResourceDir, type);
            if (!Directory.Exists(dir))
                return null;
            var exact = Path.Combine(dir, name + ".xml");
            if (File.Exists(exact))
                return exact;
            return Directory.GetFiles(dir).FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase));
        }

        static XDocument Document(string type, string name)
        {
            var path = FilePath(type, name);
            return path == null ? null : Load(path);
        }

        // An XML resource file (layout, menu, xml), parsed once.
        public static XDocument Document(int id)
        {
            var (type, name) = Lookup(id);
            var path = type == null ? null : FilePath(type, name);
            if (path == null)
                throw new Resources.NotFoundException("Resource ID #0x" + id.ToString("x") + (name == null ? "" : " (" + type + "/" + name + ")") + " has no file");
            return Load(path);
        }

        static XDocument Load(string path)
        {
            lock (gate) {
                if (!documents.TryGetValue(path, out var doc))
                    documents[path] = doc = XDocument.Load(path);
                return doc;
            }
        }
    }
}
