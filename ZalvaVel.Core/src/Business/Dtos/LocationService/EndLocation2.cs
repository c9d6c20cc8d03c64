/*
 * Latitude and longitude of a Step's end point, as doubles.
 */
namespace ZalvaVel.Core.Business.Dtos.LocationService
{
    public class EndLocation2
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }
}
