/*
 * Fluent builder for an ExternalProfessional with canned document type, document number, id and
 * name; each With method overwrites one field and returns the builder, and Build copies the
 * current values into a new object.
 */
using ZalvaVel.Core.Business.Dtos.ExternalAppointment;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.ExternalAppointment
{
    public class ExternalProfessionalBuilder
    {
        /// <summary>
        /// All four values are strings; the document number is kept as text, so its leading zero is
        /// preserved.
        /// </summary>
        private string documentType = "C";
        private string documentNumber = "0987654321";
        private string id = "123456789";
        private string name = "MARIO LOPEZ";

        public ExternalProfessionalBuilder WithDocumentType(string documentType)
        {
            this.documentType = documentType;
            return this;
        }

        public ExternalProfessionalBuilder WithDocumentNumber(string documentNumber)
        {
            this.documentNumber = documentNumber;
            return this;
        }

        public ExternalProfessionalBuilder WithId(string id)
        {
            this.id = id;
            return this;
        }

        public ExternalProfessionalBuilder WithName(string name)
        {
            this.name = name;
            return this;
        }

        /// <summary>
        /// ExternalAvailabilityResponseBuilder calls this once per builder for its default
        /// professional.
        /// </summary>
        public ExternalProfessional Build()
        {
            return new ExternalProfessional
            {
                DocumentType = documentType,
                DocumentNumber = documentNumber,
                Id = id,
                Name = name
            };
        }
    }
}
