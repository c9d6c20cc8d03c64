/*
 * Box given by northeast and southwest corners; property names mirror JSON keys.
 */
namespace ZalvaVel.Core.Business.Dtos.LocationService
{
    public class Bounds
    {
        public Northeast northeast { get; set; }
        public Southwest southwest { get; set; }
    }
}
