/*
 * Stores a vehicle entry, a plate string and an integer type, as a Realm object with no primary
 * key. Each property uses its backing field while unmanaged and the store once managed, and
 * RealmHelper copies both fields into the store.
 */
using System.Reflection;
using Realms;
using Realms.Weaving;

namespace ZalvaVel.Core.Data.Entities
{
    [Preserve(AllMembers = true)]
    [Woven(typeof(VehicleItemRealm.RealmHelper))]
    public class VehicleItemRealm : RealmObject, IReflectableType
    {
        private string _plate;
        private int _type;

        /// <summary>
        /// Unlike SOATResponseRealm, Plate is not a key here. It is written with plain
        /// SetStringValue, and several stored items may share a plate.
        /// </summary>
        [WovenProperty]
        [Preserve]
        public string Plate
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("Plate");
                return _plate;
            }
            set
            {
                if (!IsManaged)
                {
                    _plate = value;
                    RaisePropertyChanged("Plate");
                    return;
                }
                SetStringValue("Plate", value);
            }
        }

        /// <summary>
        /// Type is an int stored through the RealmInteger calls, and this class does not interpret
        /// its values.
        /// </summary>
        [WovenProperty]
        [Preserve]
        public int Type
        {
            get
            {
                if (IsManaged)
                    return GetRealmIntegerValue<int>("Type");
                return _type;
            }
            set
            {
                if (!IsManaged)
                {
                    _type = value;
                    RaisePropertyChanged("Type");
                    return;
                }
                SetRealmIntegerValue<int>("Type", value);
            }
        }

        [Preserve]
        public VehicleItemRealm()
        {

        }

        public TypeInfo GetTypeInfo()
        {
            return TypeInfoHelper.GetInfo<VehicleItemRealm>();
        }

        private class RealmHelper : IRealmObjectHelper
        {
            public RealmObject CreateInstance()
            {
                return new VehicleItemRealm();
            }

            /// <summary>
            /// With skipDefaults true, a null plate and a Type of 0 are each skipped, so the stored
            /// values stay. With skipDefaults false, both are written.
            /// </summary>
            [Preserve]
            public void CopyToRealm(RealmObject instance, bool update, bool skipDefaults)
            {
                var typedInstance = (VehicleItemRealm)instance;
                if (!skipDefaults || typedInstance._plate != default(string))
                    typedInstance.Plate = typedInstance._plate;
                if (!skipDefaults || typedInstance._type != default(int))
                    typedInstance.Type = typedInstance._type;
            }

            /// <summary>
            /// This type has no primary key, so the method reports none with false and a null
            /// value.
            /// </summary>
            [Preserve]
            public bool TryGetPrimaryKeyValue(RealmObject instance, out object value)
            {
                value = null;
                return false;
            }

            [Preserve]
            public RealmHelper()
            {

            }
        }
    }
}
