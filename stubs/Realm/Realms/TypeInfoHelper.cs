// Stand-in for Realm's TypeInfoHelper: the type info that woven entities hand out.
using System.Reflection;

namespace Realms
{
    public static class TypeInfoHelper
    {
        public static TypeInfo GetInfo<T>()
        {
            return typeof(T).GetTypeInfo();
        }
    }
}
