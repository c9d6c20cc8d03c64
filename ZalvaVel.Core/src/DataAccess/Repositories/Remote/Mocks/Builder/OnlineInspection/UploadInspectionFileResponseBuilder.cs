/*
 * Produces an UploadInspectionFileResponse with a sequence and a loaded flag defaulting to "S";
 * With calls override either before Build.
 */
using ZalvaVel.Core.Business.Dtos.OnlineInspection;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.OnlineInspection
{
    public class UploadInspectionFileResponseBuilder
    {
        /// <summary>
        /// This default differs from the "100000625" used by the other inspection builders here, so
        /// default-built upload responses don't match them on sequence.
        /// </summary>
        private string sequence = "100000689";
        private string loaded = "S";

        public UploadInspectionFileResponseBuilder WithSequence(string sequence)
        {
            this.sequence = sequence;
            return this;
        }

        public UploadInspectionFileResponseBuilder WithLoaded(string loaded)
        {
            this.loaded = loaded;
            return this;
        }

        public UploadInspectionFileResponse Build()
        {
            return new UploadInspectionFileResponse
            {
                Sequence = sequence,
                Loaded = loaded
            };
        }
    }
}
