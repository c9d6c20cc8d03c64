/*
 * Adds nothing to MobilityFormModel and only gives SOAT forms their own type name.
 */
using ZalvaVel.Core.Business.Models.Base;
using ZalvaVel.Core.Business.Models.HomeAssistance;

namespace ZalvaVel.Core.Business.Models.Mobility
{
    public class SOATFormModel : MobilityFormModel
    {
    }
}
