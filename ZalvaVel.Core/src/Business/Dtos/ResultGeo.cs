using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.LocationService.GoogleModels;

namespace ZalvaVel.Core.Business.Dtos
{
    /// <summary>
    /// One place in a Google geocoding or place-details answer.
    /// </summary>
    public class ResultGeo
    {
        public List<AddressComponent> address_components { get; set; }
        public string formatted_address { get; set; }
        public GeometryGeo geometry { get; set; }
        public string name { get; set; }
    }
}
