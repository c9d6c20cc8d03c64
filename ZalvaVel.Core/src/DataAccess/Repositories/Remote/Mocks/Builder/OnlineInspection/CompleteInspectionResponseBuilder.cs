/*
 * Yields a CompleteInspectionResponse preset to a successful outcome, with status "OK" and a
 * Spanish success description; each With method overrides one field and returns the same builder
 * for chaining.
 */
using ZalvaVel.Core.Business.Dtos.OnlineInspection;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.OnlineInspection
{
    public class CompleteInspectionResponseBuilder
    {
        /// <summary>
        /// Same default sequence as InspectionResponseBuilder and LoadedFilesResponseBuilder, so
        /// default-built mocks carry matching sequences.
        /// </summary>
        private string sequence = "100000625";
        private string status = "OK";
        private string description = "Proceso ejecutado con éxito";

        public CompleteInspectionResponseBuilder WithSequence(string sequence)
        {
            this.sequence = sequence;
            return this;
        }

        public CompleteInspectionResponseBuilder WithStatus(string status)
        {
            this.status = status;
            return this;
        }

        public CompleteInspectionResponseBuilder WithDescription(string description)
        {
            this.description = description;
            return this;
        }

        public CompleteInspectionResponse Build()
        {
            return new CompleteInspectionResponse
            {
                Sequence = sequence,
                Status = status,
                Description = description
            };
        }
    }
}
