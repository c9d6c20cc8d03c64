/*
 * Stores one policy response for a vehicle as a Realm object keyed by Plate. It holds an enabled
 * flag, expedition, start and expiration dates as strings, policyholder document data, policy
 * number and code, a VIN and a PolicyDigital string. Each property uses its backing field while
 * the instance is unmanaged and switches to the Realm store once IsManaged is true. RealmHelper
 * copies every non-key field into the store and reports Plate as the primary key. Because Enabled
 * is a bool, the skipDefaults option treats false as not set, the same way it treats a null
 * string.
 */
using System.Reflection;
using Realms;
using Realms.Weaving;

namespace ZalvaVel.Core.Data.Entities
{
    [Preserve(AllMembers = true)]
    [Woven(typeof(SOATResponseRealm.RealmHelper))]
    public class SOATResponseRealm : RealmObject, IReflectableType
    {
        /// <summary>
        /// These fields hold values only until the object becomes managed. After that, every getter
        /// reads the store.
        /// </summary>
        private string _plate;
        private bool _enabled;
        private string _expeditionDate;
        private string _startValidityDate;
        private string _expirationDate;
        private string _policyholderDocumentNumber;
        private string _policyNumber;
        private string _policyholderDocumentType;
        private string _vin;
        private string _policyCode;
        private string _policyDigital;

        /// <summary>
        /// Plate is the primary key, so its managed write uses SetStringValueUnique. Two stored
        /// responses therefore cannot share the same Plate.
        /// </summary>
        [PrimaryKey]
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
                // An unmanaged instance accepts any Plate, null included. Nothing checks its
                // format on this path.
                if (!IsManaged)
                {
                    _plate = value;
                    RaisePropertyChanged("Plate");
                    return;
                }
                SetStringValueUnique("Plate", value);
            }
        }

        /// <summary>
        /// Enabled goes through GetBooleanValue and SetBooleanValue. An unmanaged instance starts
        /// with false, the bool default.
        /// </summary>
        [WovenProperty]
        [Preserve]
        public bool Enabled
        {
            get
            {
                if (IsManaged)
                    return GetBooleanValue("Enabled");
                return _enabled;
            }
            set
            {
                if (!IsManaged)
                {
                    _enabled = value;
                    RaisePropertyChanged("Enabled");
                    return;
                }
                SetBooleanValue("Enabled", value);
            }
        }

        /// <summary>
        /// ExpeditionDate, StartValidityDate and ExpirationDate are all free text. Nothing here
        /// parses them or checks that the start comes before the expiration.
        /// </summary>
        [WovenProperty]
        [Preserve]
        public string ExpeditionDate
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("ExpeditionDate");
                return _expeditionDate;
            }
            set
            {
                if (!IsManaged)
                {
                    _expeditionDate = value;
                    RaisePropertyChanged("ExpeditionDate");
                    return;
                }
                SetStringValue("ExpeditionDate", value);
            }
        }

        [WovenProperty]
        [Preserve]
        public string StartValidityDate
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("StartValidityDate");
                return _startValidityDate;
            }
            set
            {
                if (!IsManaged)
                {
                    _startValidityDate = value;
                    RaisePropertyChanged("StartValidityDate");
                    return;
                }
                SetStringValue("StartValidityDate", value);
            }
        }

        [WovenProperty]
        [Preserve]
        public string ExpirationDate
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("ExpirationDate");
                return _expirationDate;
            }
            set
            {
                if (!IsManaged)
                {
                    _expirationDate = value;
                    RaisePropertyChanged("ExpirationDate");
                    return;
                }
                SetStringValue("ExpirationDate", value);
            }
        }

        /// <summary>
        /// PolicyholderDocumentNumber and PolicyholderDocumentType are stored as separate strings,
        /// and no link between them is enforced.
        /// </summary>
        [WovenProperty]
        [Preserve]
        public string PolicyholderDocumentNumber
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("PolicyholderDocumentNumber");
                return _policyholderDocumentNumber;
            }
            set
            {
                if (!IsManaged)
                {
                    _policyholderDocumentNumber = value;
                    RaisePropertyChanged("PolicyholderDocumentNumber");
                    return;
                }
                SetStringValue("PolicyholderDocumentNumber", value);
            }
        }

        /// <summary>
        /// PolicyNumber and PolicyCode are independent strings, and neither is unique in the store;
        /// only Plate is.
        /// </summary>
        [WovenProperty]
        [Preserve]
        public string PolicyNumber
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("PolicyNumber");
                return _policyNumber;
            }
            set
            {
                if (!IsManaged)
                {
                    _policyNumber = value;
                    RaisePropertyChanged("PolicyNumber");
                    return;
                }
                SetStringValue("PolicyNumber", value);
            }
        }

        [WovenProperty]
        [Preserve]
        public string PolicyholderDocumentType
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("PolicyholderDocumentType");
                return _policyholderDocumentType;
            }
            set
            {
                if (!IsManaged)
                {
                    _policyholderDocumentType = value;
                    RaisePropertyChanged("PolicyholderDocumentType");
                    return;
                }
                SetStringValue("PolicyholderDocumentType", value);
            }
        }

        /// <summary>
        /// Vin is kept as given, with no length or character check.
        /// </summary>
        [WovenProperty]
        [Preserve]
        public string Vin
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("Vin");
                return _vin;
            }
            set
            {
                if (!IsManaged)
                {
                    _vin = value;
                    RaisePropertyChanged("Vin");
                    return;
                }
                SetStringValue("Vin", value);
            }
        }

        [WovenProperty]
        [Preserve]
        public string PolicyCode
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("PolicyCode");
                return _policyCode;
            }
            set
            {
                if (!IsManaged)
                {
                    _policyCode = value;
                    RaisePropertyChanged("PolicyCode");
                    return;
                }
                SetStringValue("PolicyCode", value);
            }
        }

        /// <summary>
        /// PolicyDigital is an opaque string that is stored exactly as set.
        /// </summary>
        [WovenProperty]
        [Preserve]
        public string PolicyDigital
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("PolicyDigital");
                return _policyDigital;
            }
            set
            {
                if (!IsManaged)
                {
                    _policyDigital = value;
                    RaisePropertyChanged("PolicyDigital");
                    return;
                }
                SetStringValue("PolicyDigital", value);
            }
        }

        /// <summary>
        /// This constructor is the one RealmHelper.CreateInstance calls.
        /// </summary>
        [Preserve]
        public SOATResponseRealm()
        {

        }

        /// <summary>
        /// Satisfies IReflectableType by delegating to TypeInfoHelper for this class.
        /// </summary>
        public TypeInfo GetTypeInfo()
        {
            return TypeInfoHelper.GetInfo<SOATResponseRealm>();
        }

        private class RealmHelper : IRealmObjectHelper
        {
            public RealmObject CreateInstance()
            {
                return new SOATResponseRealm();
            }

            /// <summary>
            /// Copies all ten non-key fields, and Plate is reported through TryGetPrimaryKeyValue
            /// instead. With skipDefaults true, any field still at its default is skipped and the
            /// store keeps its value, which means null for strings and false for Enabled.
            /// </summary>
            [Preserve]
            public void CopyToRealm(RealmObject instance, bool update, bool skipDefaults)
            {
                var typedInstance = (SOATResponseRealm)instance;
                // Traced: if _enabled is false and skipDefaults is true, nothing is written and an
                // existing stored true survives. With skipDefaults false, false is written.
                if (!skipDefaults || typedInstance._enabled != default(bool))
                    typedInstance.Enabled = typedInstance._enabled;
                if (!skipDefaults || typedInstance._expeditionDate != default(string))
                    typedInstance.ExpeditionDate = typedInstance._expeditionDate;
                if (!skipDefaults || typedInstance._startValidityDate != default(string))
                    typedInstance.StartValidityDate = typedInstance._startValidityDate;
                if (!skipDefaults || typedInstance._expirationDate != default(string))
                    typedInstance.ExpirationDate = typedInstance._expirationDate;
                if (!skipDefaults || typedInstance._policyholderDocumentNumber != default(string))
                    typedInstance.PolicyholderDocumentNumber = typedInstance._policyholderDocumentNumber;
                if (!skipDefaults || typedInstance._policyNumber != default(string))
                    typedInstance.PolicyNumber = typedInstance._policyNumber;
                if (!skipDefaults || typedInstance._policyholderDocumentType != default(string))
                    typedInstance.PolicyholderDocumentType = typedInstance._policyholderDocumentType;
                if (!skipDefaults || typedInstance._vin != default(string))
                    typedInstance.Vin = typedInstance._vin;
                if (!skipDefaults || typedInstance._policyCode != default(string))
                    typedInstance.PolicyCode = typedInstance._policyCode;
                if (!skipDefaults || typedInstance._policyDigital != default(string))
                    typedInstance.PolicyDigital = typedInstance._policyDigital;
            }

            /// <summary>
            /// Reads Plate through the property, so the value comes from the store or from _plate
            /// depending on IsManaged. It returns true even for a null plate.
            /// </summary>
            [Preserve]
            public bool TryGetPrimaryKeyValue(RealmObject instance, out object value)
            {
                var typedInstance = (SOATResponseRealm)instance;
                value = typedInstance.Plate;
                return true;
            }

            [Preserve]
            public RealmHelper()
            {

            }
        }
    }
}
