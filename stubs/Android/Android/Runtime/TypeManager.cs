// Stand-in for Android.Runtime.TypeManager: the Java-name to managed-type map a binding registers.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static class TypeManager
    {
        static readonly object gate = new object();
        static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>>();

        public static void RegisterPackages(string[] packageNames, Converter<string, Type>[] lookups)
        {
            lock (gate)
                for (int i = 0; i < packageNames.Length; i++)
                    packages[packageNames[i]] = lookups[i];
        }

        // mappings holds "javaName:managedName" lines sorted by Java name.
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            int lo = 0, hi = mappings.Length - 1;
            while (lo <= hi) {
                int mid = (lo + hi) / 2;
                var entry = mappings[mid];
                var colon = entry.IndexOf(':');
                int c = string.CompareOrdinal(javaType, entry.Substring(0, colon));
                if (c == 0)
                    return entry.Substring(colon + 1);
                if (c < 0)
                    hi = mid - 1;
                else
                    lo = mid + 1;
            }
            return null;
        }
    }
}
