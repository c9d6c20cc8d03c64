/*
 * Bundles four location request kinds: geocoding, current address, SITI coordinates and
 * autocomplete.
 */
namespace ZalvaVel.Core.Business.Dtos
{
    public class LocationRequestWrapper
    {
        public GeolocationRequest Geolocation { get; set; }
        public AddressItem CurrentAddress { get; set; }
        public SITIRequest SITI { get; set; }
        public AutocompleteRequest Autocomplete { get; set; }
    }
}
