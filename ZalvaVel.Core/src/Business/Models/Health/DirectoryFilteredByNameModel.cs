/*
 * Models for a directory search by person name. TypeFilter holds institution and specialty text
 * plus flags for which name parts apply. The search model adds the name parts, the supplier type
 * and a FilterType to the base fields.
 */
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.Business.Models.Health
{
    public class TypeFilter
    {
        public string institution { get; set; }
        public string specialty { get; set; }
        public bool firstname {get; set;}
        public bool secondname {get; set;}
        public bool lastName {get; set;}
        public bool secondLastName {get; set;}
    }

    public class DirectoryFilteredByNameModel: BaseDirectoryModel
    {
        public string FirstName { get; set; }
        public string SecondName { get; set; }
        public string FirstLastName { get; set; }
        public string SecondLastName { get; set; }
		public string SupplierType { get; set; }
        public FilterType FilterType { get; set; }
    }
}
