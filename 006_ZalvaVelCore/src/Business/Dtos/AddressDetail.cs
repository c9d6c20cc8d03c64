using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    /// <summary>
    /// The address parts of a HERE geocoder location.
    /// </summary>
    public class AddressDetail
    {
        public string Label { get; set; }
        public string Country { get; set; }
        public string State { get; set; }
        public string City { get; set; }
        public string District { get; set; }
        public string Street { get; set; }
        public string HouseNumber { get; set; }
        public string PostalCode { get; set; }
        public List<AdditionalData> AdditionalData { get; set; }
    }
}
