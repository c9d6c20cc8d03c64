/*
 * Adds nothing to AssistanceType and only gives home damage types their own type name.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.Business.Models.HomeAssistance
{
    public class HomeDamageType : AssistanceType
    {
    }
}
