/*
 * Fixes the national identity document type by passing its name, value and SAPValue strings from
 * DocumentTypeStrings to the base constructor.
 */
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Models.DocumentType
{
    public class NationalIdentityDocumentType : Base.DocumentType
    {
        public NationalIdentityDocumentType() : base(
            DocumentTypeStrings.NationalIdentityDocumentType,
            DocumentTypeStrings.NationalIdentityDocumentTypeValue,
            DocumentTypeStrings.NationalIdentityDocumentTypeSAPValue)
        { }
    }
}
