/*
 * Northeast corner latitude and longitude, used by this namespace's Bounds class.
 */
namespace ZalvaVel.Core.Business.Dtos.LocationService
{
    public class Northeast
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }
}
