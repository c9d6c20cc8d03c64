/*
 * Pairs a city's display name with its code.
 */
namespace ZalvaVel.Core.Business.Models.Appointments
{
    public class CityModel
    {
        public string CityName { get; set; }
        public string CityCode { get; set; }
    }
}
