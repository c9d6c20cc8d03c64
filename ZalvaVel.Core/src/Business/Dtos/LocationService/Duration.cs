/*
 * Duration as display text plus an integer value, used by Leg.
 */
namespace ZalvaVel.Core.Business.Dtos.LocationService
{
    public class Duration
    {
        public string text { get; set; }
        public int value { get; set; }
    }
}
