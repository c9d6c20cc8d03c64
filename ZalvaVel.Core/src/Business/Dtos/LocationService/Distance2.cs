/*
 * Same shape as Distance; Step uses it for each step.
 */
namespace ZalvaVel.Core.Business.Dtos.LocationService
{
    public class Distance2
    {
        public string text { get; set; }
        public int value { get; set; }
    }
}
