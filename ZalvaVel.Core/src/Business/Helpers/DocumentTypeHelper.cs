/*
 * Finds a document type by its Value among all categories the factory supplies.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Factories;
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using System.Linq;
namespace ZalvaVel.Core.Business.Helpers
{
    public class DocumentTypeHelper
    {
        private readonly DocumentTypeFactory documentTypeFactory;
        public DocumentTypeHelper()
        {
            this.documentTypeFactory = new DocumentTypeFactory();
        }

        public DocumentType GetDocumentType(string Id)
        {
            // The match is exact and case-sensitive; an id with no match makes First throw
            // InvalidOperationException.
            return this.documentTypeFactory.DocumentTypes(DocumentTypeCategory.All).First(x => x.Value == Id);
        }
    }
}
