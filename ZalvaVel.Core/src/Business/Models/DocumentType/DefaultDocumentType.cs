/*
 * Defines a document type that passes empty strings for all three base constructor arguments.
 */
using ZalvaVel.Core.Business.Models.DocumentType.Base;

namespace ZalvaVel.Core.Business.Models.DocumentType
{
    /// <summary>
    /// The full global path is needed because the bare name DocumentType here would resolve to the
    /// enclosing namespace.
    /// </summary>
    public class DefaultDocumentType : global::ZalvaVel.Core.Business.Models.DocumentType.Base.DocumentType
    {
        public DefaultDocumentType() : base(string.Empty, string.Empty, string.Empty)
        {
        }
    }
}
