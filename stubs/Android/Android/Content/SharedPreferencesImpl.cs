// Stand-in for the platform's shared preferences: one XML file per name, in Android's format, at
// <AppHost.DataDir>/<package>/shared_prefs/<name>.xml; read when first asked for, written on Apply/Commit.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Android.Content
{
    internal sealed class SharedPreferencesImpl : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferencesImpl> opened = new Dictionary<string, SharedPreferencesImpl>();

        readonly string path;
        readonly Dictionary<string, object> map = new Dictionary<string, object>();
        readonly List<ISharedPreferencesOnSharedPreferenceChangeListener> listeners = new List<ISharedPreferencesOnSharedPreferenceChangeListener>();

        SharedPreferencesImpl(string path)
        {
            this.path = path;
            if (File.Exists(path))
                Read();
        }

        public static SharedPreferencesImpl Get(string name)
        {
            var path = Path.Combine(Context.AppDir("shared_prefs"), name + ".xml");
            lock (opened) {
                if (!opened.TryGetValue(path, out var prefs))
                    opened[path] = prefs = new SharedPreferencesImpl(path);
                return prefs;
            }
        }

        void Read()
        {
            foreach (var e in XDocument.Load(path).Root.Elements()) {
                var key = (string) e.Attribute("name");
                var value = (string) e.Attribute("value");
                switch (e.Name.LocalName) {
                case "string": map[key] = e.Value; break;
                case "boolean": map[key] = value == "true"; break;
                case "int": map[key] = int.Parse(value, CultureInfo.InvariantCulture); break;
                case "long": map[key] = long.Parse(value, CultureInfo.InvariantCulture); break;
                case "float": map[key] = float.Parse(value, CultureInfo.InvariantCulture); break;
                case "set": map[key] = e.Elements("string").Select(s => s.Value).ToList(); break;
                }
            }
        }

        void Write()
        {
            var root = new XElement("map");
            foreach (var pair in map) {
                switch (pair.Value) {
                case string s: root.Add(new XElement("string", new XAttribute("name", pair.Key), s)); break;
                case bool b: root.Add(Entry("boolean", pair.Key, b ? "true" : "false")); break;
                case int i: root.Add(Entry("int", pair.Key, i.ToString(CultureInfo.InvariantCulture))); break;
                case long l: root.Add(Entry("long", pair.Key, l.ToString(CultureInfo.InvariantCulture))); break;
                case float f: root.Add(Entry("float", pair.Key, f.ToString("R", CultureInfo.InvariantCulture))); break;
                case ICollection<string> set:
                    root.Add(new XElement("set", new XAttribute("name", pair.Key), set.Select(v => new XElement("string", v))));
                    break;
                }
            }
            var tmp = path + ".tmp";
            new XDocument(new XDeclaration("1.0", "utf-8", "yes"), root).Save(tmp);
            File.Move(tmp, path, true);
        }

        static XElement Entry(string type, string key, string value) => new XElement(type, new XAttribute("name", key), new XAttribute("value", value));

        T Read<T>(string key, T defValue)
        {
            lock (map)
                return map.TryGetValue(key, out var v) && v is T t ? t : defValue;
        }

        public IDictionary<string, object> All {
            get {
                lock (map)
                    return new Dictionary<string, object>(map);
            }
        }

        public bool Contains(string key)
        {
            lock (map)
                return map.ContainsKey(key);
        }

        public ISharedPreferencesEditor Edit() => new Editor(this);

        public bool GetBoolean(string key, bool defValue) => Read(key, defValue);
        public float GetFloat(string key, float defValue) => Read(key, defValue);
        public int GetInt(string key, int defValue) => Read(key, defValue);
        public long GetLong(string key, long defValue) => Read(key, defValue);
        public string GetString(string key, string defValue) => Read(key, defValue);
        public ICollection<string> GetStringSet(string key, ICollection<string> defValues) => Read(key, defValues);

        public void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener) => listeners.Add(listener);

        public void UnregisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener) => listeners.Remove(listener);

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferencesImpl prefs;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            static readonly object Removed = new object();
            bool clear;

            public Editor(SharedPreferencesImpl prefs)
            {
                this.prefs = prefs;
            }

            ISharedPreferencesEditor Put(string key, object value)
            {
                changes[key] = value ?? Removed;
                return this;
            }

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values) => Put(key, values?.ToList());
            public ISharedPreferencesEditor Remove(string key) => Put(key, null);

            public ISharedPreferencesEditor Clear()
            {
                clear = true;
                return this;
            }

            public bool Commit()
            {
                List<string> changed;
                lock (prefs.map) {
                    if (clear)
                        prefs.map.Clear();
                    foreach (var pair in changes)
                        if (pair.Value == Removed)
                            prefs.map.Remove(pair.Key);
                        else
                            prefs.map[pair.Key] = pair.Value;
                    changed = changes.Keys.ToList();
                    changes.Clear();
                    clear = false;
                    prefs.Write();
                }
                foreach (var key in changed)
                    foreach (var l in prefs.listeners.ToArray())
                        l.OnSharedPreferenceChanged(prefs, key);
                return true;
            }

            public void Apply() => Commit();
        }
    }
}
