/*
 * Mirrors a nested geocoding reply: HereContainer holds a HereResponse, whose View list holds
 * AddressContainer items, each with a Result list of ResultContainer. LocationContainer gives a
 * place's display position, its navigation positions, a map view box and an address. No
 * JsonProperty attributes are used, so Newtonsoft binds each key by property name.
 */
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    /// <summary>
    /// A key/value pair; the order the two are declared in has no effect on JSON binding.
    /// </summary>
    public class AdditionalData
    {
        public string value { get; set; }
        public string key { get; set; }
    }

    public class AddressContainer
    {
        public string _type { get; set; }
        public int ViewId { get; set; }
        public List<ResultContainer> Result { get; set; }
    }

    public class BottomRight
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class DisplayPosition
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class HereContainer
    {
        public HereResponse Response { get; set; }
    }

    public class HereResponse
    {
        public MetaInfo MetaInfo { get; set; }
        public List<AddressContainer> View { get; set; }
    }

    public class LocationContainer
    {
        public string LocationId { get; set; }
        public string LocationType { get; set; }
        public DisplayPosition DisplayPosition { get; set; }
        /// <summary>
        /// A list, unlike the single DisplayPosition, so a location can expose several navigation
        /// points.
        /// </summary>
        public List<NavigationPosition> NavigationPosition { get; set; }
        public MapViewContainer MapView { get; set; }
        public AddressDetail Address { get; set; }
    }

    public class MapViewContainer
    {
        /// <summary>
        /// The two corners bound the map view, each as a latitude and longitude in doubles.
        /// </summary>
        public TopLeft TopLeft { get; set; }
        public BottomRight BottomRight { get; set; }
    }

    public class MatchQuality
    {
        public double City { get; set; }
        public double HouseNumber { get; set; }
        /// <summary>
        /// Street holds a list of scores while City and HouseNumber hold one each.
        /// </summary>
        public List<double> Street { get; set; }
    }

    public class MetaInfo
    {
        public string Timestamp { get; set; }
    }

    public class NavigationPosition
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class TopLeft
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
