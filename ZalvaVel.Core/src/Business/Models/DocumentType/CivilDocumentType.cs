/*
 * Fixes the civil document type by handing its three DocumentTypeStrings entries (name, value,
 * SAPValue) to the base constructor.
 */
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Models.DocumentType
{
    public class CivilDocumentType : Base.DocumentType
    {
        public CivilDocumentType() : base(
            DocumentTypeStrings.CivilDocumentType,
            DocumentTypeStrings.CivilDocumentTypeValue,
            DocumentTypeStrings.CivilDocumentTypeSAPValue)
        { }
    }
}
