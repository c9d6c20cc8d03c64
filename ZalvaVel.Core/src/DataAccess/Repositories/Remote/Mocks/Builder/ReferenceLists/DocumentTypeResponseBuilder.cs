/*
 * Fluent builder for a DocumentTypeResponse holding a code and description, each with a canned
 * default. Public fields may be assigned directly or via the With methods, which return the
 * builder for chaining; each Build call makes a new response from the current values.
 */
using ZalvaVel.Core.Business.Dtos.ReferenceListsService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.ReferenceLists
{
    public class DocumentTypeResponseBuilder
    {
        public string documentTypeCode = "CC";
        public string documentTypeDescription = "CEDULA DE CIUDADANIA";

        public DocumentTypeResponseBuilder WithDocumentTypeCode(string documentTypeCode)
        {
            this.documentTypeCode = documentTypeCode;
            return this;
        }

        public DocumentTypeResponseBuilder WithDocumentTypeDescription(string documentTypeDescription)
        {
            this.documentTypeDescription = documentTypeDescription;
            return this;
        }

        public DocumentTypeResponse Build()
        {
            return new DocumentTypeResponse()
            {
                DocumentTypeCode = documentTypeCode,
                DocumentTypeDescription = documentTypeDescription,
            };
        }
    }
}
