/*
 * Fixes the Nit document type: its name, value and SAPValue come from DocumentTypeStrings and go
 * to the base constructor.
 */
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Models.DocumentType
{
    public class NitDocumentType : Base.DocumentType
    {
        public NitDocumentType() : base(
            DocumentTypeStrings.NitDocumentType,
            DocumentTypeStrings.NitDocumentTypeValue,
            DocumentTypeStrings.NitDocumentTypeSAPValue)
        { }
    }
}
