/*
 * Latitude and longitude of a Leg's start point, as doubles.
 */
namespace ZalvaVel.Core.Business.Dtos.LocationService
{
    public class StartLocation
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }
}
