/*
 * Extends AssistanceServiceModel with a single AddressItem for crash assistance requests.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Models.HomeAssistance;

namespace ZalvaVel.Core.Business.Models.Assistance
{
    public class CrashAssistanceServiceModel : AssistanceServiceModel
    {
        public AddressItem Address { get; set; }
    }
}
