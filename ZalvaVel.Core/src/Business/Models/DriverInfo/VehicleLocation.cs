/*
 * Last known vehicle position: address text, update date text and a CustomLocation point.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.Business.Models.DriverInfo
{
    public class VehicleLocation
    {
        public string Address { get; set; }
        public string UpdateDate { get; set; }
        public CustomLocation Coordenates { get; set; }
    }
}
