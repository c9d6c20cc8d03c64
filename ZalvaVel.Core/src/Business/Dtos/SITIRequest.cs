/*
 * Sends a coordinate pair, longitude and latitude, both as strings.
 */
namespace ZalvaVel.Core.Business.Dtos
{
    public class SITIRequest
    {
        public string longitude { get; set; }
        public string latitude { get; set; }
    }
}
