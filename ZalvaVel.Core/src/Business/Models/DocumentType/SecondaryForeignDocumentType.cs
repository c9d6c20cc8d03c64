/*
 * Fixes the secondary foreign document type by passing its name, value and SAPValue strings from
 * DocumentTypeStrings to the base constructor.
 */
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Models.DocumentType
{
    public class SecondaryForeignDocumentType : Base.DocumentType
    {
        public SecondaryForeignDocumentType() : base(
            DocumentTypeStrings.SecondaryForeignDocumentType,
            DocumentTypeStrings.SecondaryForeignDocumentTypeValue,
            DocumentTypeStrings.SecondaryForeignDocumentTypeSAPValue)
        { }
    }
}
