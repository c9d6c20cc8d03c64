/*
 * Produces an UploadSpecialAccessoryResponse holding a sequence and a saved flag preset to "S",
 * which the With methods can replace before Build copies them into a new response.
 */
using ZalvaVel.Core.Business.Dtos.OnlineInspection;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.OnlineInspection
{
    public class UploadSpecialAccessoryResponseBuilder
    {
        /// <summary>
        /// Matches the default sequence of the inspection and loaded-files builders.
        /// </summary>
        private string sequence = "100000625";
        private string saved = "S";

        public UploadSpecialAccessoryResponseBuilder WithSequence(string sequence)
        {
            this.sequence = sequence;
            return this;
        }

        public UploadSpecialAccessoryResponseBuilder WithSaved(string saved)
        {
            this.saved = saved;
            return this;
        }

        public UploadSpecialAccessoryResponse Build()
        {
            return new UploadSpecialAccessoryResponse
            {
                Sequence = sequence,
                Saved = saved
            };
        }
    }
}
