/*
 * Groups a provider, a type, a document and a license plate id as plain strings with no JSON
 * mappings.
 */
using System;

namespace ZalvaVel.Core.Business.Dtos
{
    public class LocationModel
    {
        public string Provider { get; set; }
        public string Type { get; set; }
        public string Document { get; set; }
        public string LicensePlateId { get; set; }
    }
}
