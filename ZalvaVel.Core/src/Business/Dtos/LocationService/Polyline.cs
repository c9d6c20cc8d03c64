/*
 * Holds a Step's polyline points as one single string.
 */
namespace ZalvaVel.Core.Business.Dtos.LocationService
{
    public class Polyline
    {
        public string points { get; set; }
    }
}
