/*
 * Fixes the foreign document type: the base constructor receives its name, value and SAPValue
 * strings from DocumentTypeStrings.
 */
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Models.DocumentType
{
    public class ForeignDocumentType : Base.DocumentType
    {
        public ForeignDocumentType() : base(
            DocumentTypeStrings.ForeignDocumentType,
            DocumentTypeStrings.ForeignDocumentTypeValue,
            DocumentTypeStrings.ForeignDocumentTypeSAPValue)
        { }
    }
}
