/*
 * Same shape as Duration; each Step uses it for timing.
 */
namespace ZalvaVel.Core.Business.Dtos.LocationService
{
    public class Duration2
    {
        public string text { get; set; }
        public int value { get; set; }
    }
}
