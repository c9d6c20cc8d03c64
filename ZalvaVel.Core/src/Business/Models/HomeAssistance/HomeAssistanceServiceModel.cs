/*
 * Extends the assistance service model with a location address, a home damage type, and the
 * insured person's document type and number.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.Business.Models.HomeAssistance
{
    public class HomeAssistanceServiceModel : AssistanceServiceModel
    {
        public LocationAddress Address { get; set; }
        public HomeDamageType DamageType { get; set; }
        public string InsuredDocumentType { get; set; }
        public string InsuredDocumentNumber { get; set; }
    }
}
