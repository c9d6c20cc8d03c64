/*
 * Builds ScoreRating with one int, ZendriveScore, which defaults to -1 like every
 * EventRatingBuilder rating; WithZendriveScore overrides it before Build.
 */
using ZalvaVel.Core.Business.Dtos.ZenDriveService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Zendrive
{
    public class ScoreRatingBuilder
    {
        private int zendriveScore = -1;

        public ScoreRatingBuilder WithZendriveScore(int zendriveScore)
        {
            this.zendriveScore = zendriveScore;
            return this;
        }

        public ScoreRating Build()
        {
            return new ScoreRating
            {
                ZendriveScore = zendriveScore
            };
        }
    }
}
