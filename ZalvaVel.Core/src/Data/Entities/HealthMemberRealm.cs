/*
 * Keeps one person's health-membership record as a Realm object: document type and number, names,
 * birth date, gender, relation, a list of product strings and a plan description. While the
 * instance is unmanaged, each property reads and writes its private backing field and raises a
 * change notification on set. Once IsManaged is true, each property reads and writes the Realm
 * store instead. The nested RealmHelper creates blank instances and, in CopyToRealm, pushes the
 * field values into the store through the same properties. The type declares no primary key, so
 * nothing here stops two stored records from sharing a document number.
 */
using System.Reflection;
using Realms;
using Realms.Weaving;
using System.Collections.Generic;

namespace ZalvaVel.Core.Data.Entities
{
    /// <summary>
    /// Preserve with AllMembers marks every member to be kept by the linker, and Woven names the
    /// nested RealmHelper as this type's helper.
    /// </summary>
    [Preserve(AllMembers = true)]
    [Woven(typeof(HealthMemberRealm.RealmHelper))]
    public class HealthMemberRealm : RealmObject, IReflectableType
    {
        /// <summary>
        /// The backing fields hold data only while the object is unmanaged. Once it is managed, the
        /// scalar getters ignore them and read the store, and only _products is still read, as a
        /// cache for the list.
        /// </summary>
        private string _documentType;
        private string _documentNumber;
        private string _name;
        private string _lastName;
        private string _birthDate;
        private string _gender;
        private string _relation;
        private IList<string> _products;
        private string _contractPlanDescription;

        /// <summary>
        /// The string passed to GetStringValue and SetStringValue must stay equal to the property
        /// name, because it names the stored property. Renaming one without the other would break
        /// reads and writes of that value.
        /// </summary>
        [WovenProperty]
        [Preserve]
        public string DocumentType
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("DocumentType");
                return _documentType;
            }
            set
            {
                if (!IsManaged)
                {
                    _documentType = value;
                    // The change notification is raised only on this unmanaged path. A managed
                    // instance goes straight to SetStringValue below.
                    RaisePropertyChanged("DocumentType");
                    return;
                }
                // This line is reached only for a managed instance, and Realm requires such a
                // write to happen inside a write transaction.
                SetStringValue("DocumentType", value);
            }
        }

        [WovenProperty]
        [Preserve]
        public string DocumentNumber
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("DocumentNumber");
                return _documentNumber;
            }
            set
            {
                if (!IsManaged)
                {
                    _documentNumber = value;
                    RaisePropertyChanged("DocumentNumber");
                    return;
                }
                SetStringValue("DocumentNumber", value);
            }
        }

        [WovenProperty]
        [Preserve]
        public string Name
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("Name");
                return _name;
            }
            set
            {
                if (!IsManaged)
                {
                    _name = value;
                    RaisePropertyChanged("Name");
                    return;
                }
                SetStringValue("Name", value);
            }
        }

        [WovenProperty]
        [Preserve]
        public string LastName
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("LastName");
                return _lastName;
            }
            set
            {
                if (!IsManaged)
                {
                    _lastName = value;
                    RaisePropertyChanged("LastName");
                    return;
                }
                SetStringValue("LastName", value);
            }
        }

        /// <summary>
        /// BirthDate is stored as plain text, so no date format or range is checked. Whatever
        /// string the caller sets is kept as it is, null included.
        /// </summary>
        [WovenProperty]
        [Preserve]
        public string BirthDate
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("BirthDate");
                return _birthDate;
            }
            set
            {
                if (!IsManaged)
                {
                    _birthDate = value;
                    RaisePropertyChanged("BirthDate");
                    return;
                }
                SetStringValue("BirthDate", value);
            }
        }

        /// <summary>
        /// Gender and Relation are free strings as well, and no set of allowed values is enforced
        /// here.
        /// </summary>
        [WovenProperty]
        [Preserve]
        public string Gender
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("Gender");
                return _gender;
            }
            set
            {
                if (!IsManaged)
                {
                    _gender = value;
                    RaisePropertyChanged("Gender");
                    return;
                }
                SetStringValue("Gender", value);
            }
        }

        [WovenProperty]
        [Preserve]
        public string Relation
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("Relation");
                return _relation;
            }
            set
            {
                if (!IsManaged)
                {
                    _relation = value;
                    RaisePropertyChanged("Relation");
                    return;
                }
                SetStringValue("Relation", value);
            }
        }

        /// <summary>
        /// Products has no setter, so callers change the list in place. The getter creates the list
        /// lazily and caches it in _products, so repeated reads return the same list object.
        /// </summary>
        [WovenProperty]
        [Preserve]
        public IList<string> Products
        {
            get
            {
                // The first read decides what kind of list is cached. A managed instance gets the
                // store-backed list from GetListValue, and an unmanaged one gets an empty
                // List<string>. A plain list cached while unmanaged stays in _products until
                // CopyToRealm clears the field.
                if (_products == null)
                {
                    if (IsManaged)
                        _products = GetListValue<string>("Products");
                    else
                        _products = new List<string>();
                }
                return _products;
            }
        }

        [WovenProperty]
        [Preserve]
        public string ContractPlanDescription
        {
            get
            {
                if (IsManaged)
                    return GetStringValue("ContractPlanDescription");
                return _contractPlanDescription;
            }
            set
            {
                if (!IsManaged)
                {
                    _contractPlanDescription = value;
                    RaisePropertyChanged("ContractPlanDescription");
                    return;
                }
                SetStringValue("ContractPlanDescription", value);
            }
        }

        /// <summary>
        /// This parameterless constructor is the one RealmHelper.CreateInstance calls.
        /// </summary>
        [Preserve]
        public HealthMemberRealm()
        {

        }

        /// <summary>
        /// Satisfies IReflectableType by delegating to TypeInfoHelper for this class.
        /// </summary>
        public TypeInfo GetTypeInfo()
        {
            return TypeInfoHelper.GetInfo<HealthMemberRealm>();
        }

        /// <summary>
        /// Per-type hook that creates instances, copies unmanaged values into the store and reports
        /// whether a primary key exists.
        /// </summary>
        private class RealmHelper : IRealmObjectHelper
        {
            public RealmObject CreateInstance()
            {
                return new HealthMemberRealm();
            }

            /// <summary>
            /// Each field is written back through its own property. When skipDefaults is true,
            /// fields that are still null are skipped and the stored value stays as it was. When it
            /// is false, every field is written, nulls included. For example, with _name set,
            /// _lastName null and skipDefaults true, only Name is assigned.
            /// </summary>
            [Preserve]
            public void CopyToRealm(RealmObject instance, bool update, bool skipDefaults)
            {
                var typedInstance = (HealthMemberRealm)instance;
                if (!skipDefaults || typedInstance._documentType != default(string))
                    typedInstance.DocumentType = typedInstance._documentType;
                if (!skipDefaults || typedInstance._documentNumber != default(string))
                    typedInstance.DocumentNumber = typedInstance._documentNumber;
                if (!skipDefaults || typedInstance._name != default(string))
                    typedInstance.Name = typedInstance._name;
                if (!skipDefaults || typedInstance._lastName != default(string))
                    typedInstance.LastName = typedInstance._lastName;
                if (!skipDefaults || typedInstance._birthDate != default(string))
                    typedInstance.BirthDate = typedInstance._birthDate;
                if (!skipDefaults || typedInstance._gender != default(string))
                    typedInstance.Gender = typedInstance._gender;
                if (!skipDefaults || typedInstance._relation != default(string))
                    typedInstance.Relation = typedInstance._relation;
                // Traced with two strings in _products and skipDefaults false: the plain list is
                // set aside and the field is nulled, so the next Products read fetches the
                // store-backed list. That list is cleared, both strings are appended in order, and
                // _products ends up caching the store list.
                if (!skipDefaults || typedInstance._products != null)
                {
                    var products1 = typedInstance._products;
                    typedInstance._products = null;
                    // The list is cleared only when skipDefaults is false. When it is true, items
                    // are appended to whatever the stored list already holds.
                    if (!skipDefaults) typedInstance.Products.Clear();
                    if (products1 != null)
                        for (int i = 0; i < products1.Count; i++)
                            typedInstance.Products.Add(products1[i]);
                }
                if (!skipDefaults || typedInstance._contractPlanDescription != default(string))
                    typedInstance.ContractPlanDescription = typedInstance._contractPlanDescription;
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
