/*
 * Pairs a document type with its number. The type is named by its full path because a namespace
 * called DocumentType shares its name.
 */
using ZalvaVel.Core.Business.Models.DocumentType;
using ZalvaVel.Core.Business.Models.DocumentType.Base;

namespace ZalvaVel.Core.Business.Models.Common
{
    public class UserDocument
    {
        public DocumentType.Base.DocumentType Type { get; set; }
        public string Number { get; set; }

        public UserDocument(DocumentType.Base.DocumentType type, string number)
        {
            Type = type;
            Number = number;
        }
    }
}
