/*
 * Fixes the special stay permit document type by handing its name, value and SAPValue strings from
 * DocumentTypeStrings to the base constructor.
 */
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Models.DocumentType
{
    public class SpecialStayPermitDocumentType : Base.DocumentType
    {
        public SpecialStayPermitDocumentType() : base(
            DocumentTypeStrings.SpecialStayPermitDocumentType,
            DocumentTypeStrings.SpecialStayPermitDocumentTypeValue,
            DocumentTypeStrings.SpecialStayPermitDocumentTypeSAPValue)
        { }
    }
}
