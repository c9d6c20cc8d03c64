/*
 * Fixes the passport document type by passing its name, value and SAPValue strings from
 * DocumentTypeStrings to the base constructor.
 */
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Models.DocumentType
{
    public class PassportDocumentType : Base.DocumentType
    {
        public PassportDocumentType() : base(
            DocumentTypeStrings.PassportDocumentType,
            DocumentTypeStrings.PassportDocumentTypeValue,
            DocumentTypeStrings.PassportDocumentTypeSAPValue)
        { }
    }
}
