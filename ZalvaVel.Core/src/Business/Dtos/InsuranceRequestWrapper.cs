/*
 * Bundles a document type, a document number, a plate and an assistance type as plain strings for
 * an insurance request.
 */
namespace ZalvaVel.Core.Business.Dtos
{
    public class InsuranceRequestWrapper
    {
        public string DocumentType { get; set; }
        public string Document { get; set; }
        public string Plate { get; set; }
        public string AssistanceType { get; set; }
    }
}
