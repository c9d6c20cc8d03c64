/*
 * A plain holder for an affiliate's document type, number and name, together with the Ramo and
 * SubRamo strings.
 */
namespace ZalvaVel.Core.Business.Models.HealthHelp
{
    public class FamilyGroupHealthModel
    {
        public string Ramo { get; set; }
        public string SubRamo { get; set; }
        public string AffiliatedDocumentType { get; set; }
        public string AffiliatedDocumentNumber { get; set; }
        public string AffiliatedName { get; set; }
    }
}
