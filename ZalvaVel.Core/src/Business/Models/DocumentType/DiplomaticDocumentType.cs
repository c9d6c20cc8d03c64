/*
 * Fixes the diplomatic document type by passing its name, value and SAPValue strings from
 * DocumentTypeStrings to the base constructor.
 */
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Models.DocumentType
{
    public class DiplomaticDocumentType : Base.DocumentType
    {
        public DiplomaticDocumentType() : base(
            DocumentTypeStrings.DiplomaticDocumentType,
            DocumentTypeStrings.DiplomaticDocumentTypeValue,
            DocumentTypeStrings.DiplomaticDocumentTypeSAPValue)
        { }
    }
}
