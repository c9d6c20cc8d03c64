/*
 * Records a sync entry as a Realm object: a string Id, two integer codes SyncType and SyncState,
 * and an optional LastSyncDate. Each new instance starts with a fresh GUID string as its Id, but
 * Id is not a primary key. The store therefore enforces no uniqueness, and TryGetPrimaryKeyValue
 * reports no key. Properties use backing fields until the instance is managed, then the store, and
 * RealmHelper copies all four fields into it.
 */
using System;
using System.Reflection;
using Realms;
using Realms.Weaving;

namespace ZalvaVel.Core.Data.Entities
{
    [Preserve(AllMembers = true)]
    [Woven(typeof(UserDataSyncStateRealm.RealmHelper))]
    public class UserDataSyncStateRealm : RealmObject, IReflectableType
    {
        /// <summary>
        /// Every construction generates a new GUID string. Because of that, even a
        /// default-constructed instance has a non-null Id, and CopyToRealm writes it when
        /// skipDefaults is true.
        /// </summary>
        private string _id = Guid.NewGuid().ToString();
        private int _syncType;
        private int _syncState;
        private DateTimeOffset? _lastSyncDate;

        [WovenProperty]
        [Preserve]
        public string Id
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("Id");
                return _id;
            }
            set
            {
                if (!IsManaged)
                {
                    _id = value;
                    RaisePropertyChanged("Id");
                    return;
                }
                // Id is not a primary key, so its managed write uses plain SetStringValue and can
                // change later.
                SetStringValue("Id", value);
            }
        }

        /// <summary>
        /// SyncType and SyncState are stored through GetRealmIntegerValue&lt;int&gt; and
        /// SetRealmIntegerValue&lt;int&gt;. What each number means is not defined in this class.
        /// </summary>
        [WovenProperty]
        [Preserve]
        public int SyncType
        {
            get
            {
                if (IsManaged)
                    return GetRealmIntegerValue<int>("SyncType");
                return _syncType;
            }
            set
            {
                if (!IsManaged)
                {
                    _syncType = value;
                    RaisePropertyChanged("SyncType");
                    return;
                }
                SetRealmIntegerValue<int>("SyncType", value);
            }
        }

        [WovenProperty]
        [Preserve]
        public int SyncState
        {
            get
            {
                if (IsManaged)
                    return GetRealmIntegerValue<int>("SyncState");
                return _syncState;
            }
            set
            {
                if (!IsManaged)
                {
                    _syncState = value;
                    RaisePropertyChanged("SyncState");
                    return;
                }
                SetRealmIntegerValue<int>("SyncState", value);
            }
        }

        /// <summary>
        /// LastSyncDate is nullable, and null stands for no recorded date, both unmanaged and in
        /// the store.
        /// </summary>
        [WovenProperty]
        [Preserve]
        public DateTimeOffset? LastSyncDate
        {
            get
            {
                if (IsManaged)
                    return GetNullableDateTimeOffsetValue("LastSyncDate");
                return _lastSyncDate;
            }
            set
            {
                if (!IsManaged)
                {
                    _lastSyncDate = value;
                    RaisePropertyChanged("LastSyncDate");
                    return;
                }
                SetNullableDateTimeOffsetValue("LastSyncDate", value);
            }
        }

        [Preserve]
        public UserDataSyncStateRealm()
        {

        }

        public TypeInfo GetTypeInfo()
        {
            return TypeInfoHelper.GetInfo<UserDataSyncStateRealm>();
        }

        private class RealmHelper : IRealmObjectHelper
        {
            public RealmObject CreateInstance()
            {
                return new UserDataSyncStateRealm();
            }

            /// <summary>
            /// Traced with skipDefaults true, _syncType 0 and _syncState 2: SyncType is skipped
            /// because 0 is the int default, and SyncState is written as 2.
            /// </summary>
            [Preserve]
            public void CopyToRealm(RealmObject instance, bool update, bool skipDefaults)
            {
                var typedInstance = (UserDataSyncStateRealm)instance;
                if (!skipDefaults || typedInstance._id != default(string))
                    typedInstance.Id = typedInstance._id;
                if (!skipDefaults || typedInstance._syncType != default(int))
                    typedInstance.SyncType = typedInstance._syncType;
                if (!skipDefaults || typedInstance._syncState != default(int))
                    typedInstance.SyncState = typedInstance._syncState;
                // This assignment has no skipDefaults check, so a null _lastSyncDate overwrites
                // any stored date even when defaults are skipped.
                typedInstance.LastSyncDate = typedInstance._lastSyncDate;
            }

            /// <summary>
            /// No primary key is declared, so the method returns false with a null value.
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
