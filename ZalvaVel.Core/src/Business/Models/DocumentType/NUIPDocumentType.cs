/*
 * Fixes the NUIP document type by handing its name, value and SAPValue strings from
 * DocumentTypeStrings to the base constructor.
 */
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Models.DocumentType
{
    public class NUIPDocumentType : Base.DocumentType
    {
        public NUIPDocumentType() : base(
            DocumentTypeStrings.NUIPDocumentType,
            DocumentTypeStrings.NUIPDocumentTypeValue,
            DocumentTypeStrings.NUIPDocumentTypeSAPValue)
        { }
    }
}
