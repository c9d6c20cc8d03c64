/*
 * Collects directory search criteria: product, city, a service type, split and full names,
 * speciality, service, brand and a filter type.
 */
using System;
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.Business.Dtos
{
    public class DirectoryRequestWrapper
    {
        public String Product { get; set; }
        public String City { get; set; }
        public ServiceType Type { get; set; }
        public String Name1 { get; set; }
        public String Name2 { get; set; }
        public String LastName1 { get; set; }
        public String LastName2 { get; set; }
        public String Speciality { get; set; }
        public String Name { get; set; }
        public String Service { get; set; }
        public String Brand { get; set; }
        /// <summary>
        /// Type and FilterType are enums, so when unset they hold the enum's zero value rather than
        /// null.
        /// </summary>
        public FilterType FilterType { get; set; }
    }
}
