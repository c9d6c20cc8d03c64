// Stand-in for android.os.BaseBundle: the key/value map of Bundle and PersistableBundle. Values are kept
// as they are put (a parcelable is handed on as the same object); a get of another type gives the default.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/BaseBundle", DoNotGenerateAcw = true)]
    public class BaseBundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> Map = new Dictionary<string, object>();

        public BaseBundle()
        {
        }

        protected BaseBundle(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        internal T Read<T>(string key, T defaultValue)
        {
            lock (Map)
                return key != null && Map.TryGetValue(key, out var value) && value is T t ? t : defaultValue;
        }

        internal void Write(string key, object value)
        {
            lock (Map)
                Map[key] = value;
        }

        public bool ContainsKey(string key)
        {
            lock (Map)
                return key != null && Map.ContainsKey(key);
        }

        public void Remove(string key)
        {
            lock (Map)
                Map.Remove(key);
        }

        public int Size()
        {
            lock (Map)
                return Map.Count;
        }

        public bool IsEmpty => Size() == 0;

        public ICollection<string> KeySet()
        {
            lock (Map)
                return new List<string>(Map.Keys);
        }

        public void PutString(string key, string value) => Write(key, value);
        public string GetString(string key) => Read<string>(key, null);
        public string GetString(string key, string defaultValue) => Read<string>(key, null) ?? defaultValue;
        public void PutInt(string key, int value) => Write(key, value);
        public int GetInt(string key) => Read(key, 0);
        public int GetInt(string key, int defaultValue) => Read(key, defaultValue);
        public void PutLong(string key, long value) => Write(key, value);
        public long GetLong(string key) => Read(key, 0L);
        public long GetLong(string key, long defaultValue) => Read(key, defaultValue);
        public void PutBoolean(string key, bool value) => Write(key, value);
        public bool GetBoolean(string key) => Read(key, false);
        public bool GetBoolean(string key, bool defaultValue) => Read(key, defaultValue);
        public void PutDouble(string key, double value) => Write(key, value);
        public void PutStringArray(string key, string[] value) => Write(key, value);
        public string[] GetStringArray(string key) => Read<string[]>(key, null);
        public void PutIntArray(string key, int[] value) => Write(key, value);

        internal void CopyFrom(BaseBundle other)
        {
            if (other == null)
                return;
            lock (other.Map)
                foreach (var pair in other.Map)
                    Write(pair.Key, pair.Value);
        }

        public override string ToString()
        {
            lock (Map)
                return "Bundle[{" + string.Join(", ", Map.Keys) + "}]";
        }
    }
}
