/*
 * Latitude and longitude of a Step's start point, as doubles.
 */
namespace ZalvaVel.Core.Business.Dtos.LocationService
{
    public class StartLocation2
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }
}
