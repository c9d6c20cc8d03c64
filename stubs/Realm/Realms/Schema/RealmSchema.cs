// Stand-in for Realm's RealmSchema: keeps the default set of entity types; a realm then stores only those.
using System;
using System.Collections.Generic;

namespace Realms.Schema
{
    public class RealmSchema
    {
        internal static readonly HashSet<Type> DefaultTypes = new HashSet<Type>();

        public static void AddDefaultTypes(IEnumerable<Type> types)
        {
            lock (DefaultTypes)
                DefaultTypes.UnionWith(types);
        }
    }
}
