using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.DocumentType;

namespace ZalvaVel.Core.Business.Factories
{
    /// <summary>
    /// The document types offered in each part of the app. A person signs in with a personal
    /// document, so the company (NIT) type is left out there.
    /// </summary>
    public class DocumentTypeFactory
    {
        public IEnumerable<Models.DocumentType.Base.DocumentType> DocumentTypes(DocumentTypeCategory category)
        {
            var documentTypes = new List<Models.DocumentType.Base.DocumentType>
            {
                new CitizenDocumentType(),
                new ForeignDocumentType(),
                new PassportDocumentType(),
                new CivilDocumentType(),
                new NUIPDocumentType(),
                new NationalIdentityDocumentType(),
                new DiplomaticDocumentType(),
                new SecondaryForeignDocumentType(),
                new SpecialStayPermitDocumentType(),
                new NitDocumentType()
            };

            return category == DocumentTypeCategory.Login
                ? documentTypes.Where(x => !(x is NitDocumentType)).ToList()
                : documentTypes;
        }
    }
}
