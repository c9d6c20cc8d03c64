/*
 * Holds a route overview's polyline points as one string.
 */
namespace ZalvaVel.Core.Business.Dtos.LocationService
{
    public class OverviewPolyline
    {
        public string points { get; set; }
    }
}
