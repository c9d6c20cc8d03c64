/*
 * Latitude and longitude of a Leg's end point, as doubles.
 */
namespace ZalvaVel.Core.Business.Dtos.LocationService
{
    public class EndLocation
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }
}
