/*
 * Stores one push notification as a Realm object keyed by Id, holding a reception date, title,
 * message and a data string. Each property keeps its value in a backing field until the instance
 * is managed, then reads and writes the store. RealmHelper creates instances, copies the non-key
 * fields into the store and reports Id as the primary key. ReceptionDate is kept as a string, so
 * any parsing or ordering by date is left to callers.
 */
using System.Reflection;
using Realms;
using Realms.Weaving;

namespace ZalvaVel.Core.Data.Entities
{
    [Preserve(AllMembers = true)]
    [Woven(typeof(PushNotificationRealm.RealmHelper))]
    public class PushNotificationRealm : RealmObject, IReflectableType
    {
        private string _id;
        private string _receptionDate;
        private string _title;
        private string _message;
        private string _data;

        /// <summary>
        /// Id is the primary key. When managed, its setter calls SetStringValueUnique instead of
        /// SetStringValue, the same call SOATResponseRealm uses for its Plate key.
        /// </summary>
        [PrimaryKey]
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
                // While unmanaged, any Id is accepted, including null or a value already in the
                // store. No check happens on this path.
                if (!IsManaged)
                {
                    _id = value;
                    RaisePropertyChanged("Id");
                    return;
                }
                SetStringValueUnique("Id", value);
            }
        }

        [WovenProperty]
        [Preserve]
        public string ReceptionDate
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("ReceptionDate");
                return _receptionDate;
            }
            set
            {
                if (!IsManaged)
                {
                    _receptionDate = value;
                    RaisePropertyChanged("ReceptionDate");
                    return;
                }
                SetStringValue("ReceptionDate", value);
            }
        }

        [WovenProperty]
        [Preserve]
        public string Title
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("Title");
                return _title;
            }
            set
            {
                if (!IsManaged)
                {
                    _title = value;
                    RaisePropertyChanged("Title");
                    return;
                }
                SetStringValue("Title", value);
            }
        }

        [WovenProperty]
        [Preserve]
        public string Message
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("Message");
                return _message;
            }
            set
            {
                if (!IsManaged)
                {
                    _message = value;
                    RaisePropertyChanged("Message");
                    return;
                }
                SetStringValue("Message", value);
            }
        }

        /// <summary>
        /// Data is a single opaque string, and any structure inside it is up to the code that fills
        /// it.
        /// </summary>
        [WovenProperty]
        [Preserve]
        public string Data
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("Data");
                return _data;
            }
            set
            {
                if (!IsManaged)
                {
                    _data = value;
                    RaisePropertyChanged("Data");
                    return;
                }
                SetStringValue("Data", value);
            }
        }

        /// <summary>
        /// This constructor is the one RealmHelper.CreateInstance calls.
        /// </summary>
        [Preserve]
        public PushNotificationRealm()
        {

        }

        /// <summary>
        /// Satisfies IReflectableType by delegating to TypeInfoHelper for this class.
        /// </summary>
        public TypeInfo GetTypeInfo()
        {
            return TypeInfoHelper.GetInfo<PushNotificationRealm>();
        }

        private class RealmHelper : IRealmObjectHelper
        {
            public RealmObject CreateInstance()
            {
                return new PushNotificationRealm();
            }

            /// <summary>
            /// Copies the four non-key fields and leaves Id out; the key is reported separately by
            /// TryGetPrimaryKeyValue. When skipDefaults is true, a field that is still null is not
            /// written.
            /// </summary>
            [Preserve]
            public void CopyToRealm(RealmObject instance, bool update, bool skipDefaults)
            {
                var typedInstance = (PushNotificationRealm)instance;
                if (!skipDefaults || typedInstance._receptionDate != default(string))
                    typedInstance.ReceptionDate = typedInstance._receptionDate;
                if (!skipDefaults || typedInstance._title != default(string))
                    typedInstance.Title = typedInstance._title;
                if (!skipDefaults || typedInstance._message != default(string))
                    typedInstance.Message = typedInstance._message;
                if (!skipDefaults || typedInstance._data != default(string))
                    typedInstance.Data = typedInstance._data;
            }

            /// <summary>
            /// Reads Id through the property, so a managed instance answers from the store and an
            /// unmanaged one from _id. It returns true even when Id is null, handing back a null
            /// key.
            /// </summary>
            [Preserve]
            public bool TryGetPrimaryKeyValue(RealmObject instance, out object value)
            {
                var typedInstance = (PushNotificationRealm)instance;
                value = typedInstance.Id;
                return true;
            }

            [Preserve]
            public RealmHelper()
            {

            }
        }
    }
}
