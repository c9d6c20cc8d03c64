/*
 * Fixes the citizen document type by passing its name, value and SAPValue strings from
 * DocumentTypeStrings to the base constructor.
 */
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Models.DocumentType
{
    public class CitizenDocumentType : Base.DocumentType
    {
        public CitizenDocumentType() : base(
            DocumentTypeStrings.CitizenDocumentType,
            DocumentTypeStrings.CitizenDocumentTypeValue,
            DocumentTypeStrings.CitizenDocumentTypeSAPValue)
        { }
    }
}
