// Stand-in for Realm's IRealmObjectHelper: the woven helper that creates an entity and copies it into its row.
namespace Realms.Weaving
{
    public interface IRealmObjectHelper
    {
        RealmObject CreateInstance();

        void CopyToRealm(RealmObject instance, bool update, bool skipDefaults);

        bool TryGetPrimaryKeyValue(RealmObject instance, out object value);
    }
}
