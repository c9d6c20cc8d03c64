/*
 * One directory entry: name, address, phone data, location, schedule and service. Coordinates are
 * stored as strings, and PhoneNumber is a list, so one entry can carry several numbers alongside a
 * single Indicative.
 */
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.Directories
{
    public class DirectoryModel
    {
        public string Name { get; set; }

        public string Address { get; set; }

        public string Indicative { get; set; }
        public List<string> PhoneNumber { get; set; }

        public string Departament { get; set; }

        public string City { get; set; }

        public string Longitude { get; set; }

        public string Latitude { get; set; }

        public string Schedule { get; set; }

        public string Service { get; set; }

        public bool HasBottomSheet { get; set; }
    }
}
