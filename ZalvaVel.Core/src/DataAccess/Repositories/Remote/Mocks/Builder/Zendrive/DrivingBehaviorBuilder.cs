/*
 * Builds DrivingBehavior by combining one EventRating and one ScoreRating. Both start as objects
 * from EventRatingBuilder and ScoreRatingBuilder with their -1 defaults, built once when this
 * builder is created. The With methods swap in caller-built objects, and Build places the current
 * pair into a new DrivingBehavior.
 */
using ZalvaVel.Core.Business.Dtos.ZenDriveService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Zendrive
{
    public class DrivingBehaviorBuilder
    {
        private EventRating eventRating = new EventRatingBuilder().Build();
        private ScoreRating scoreRating = new ScoreRatingBuilder().Build();

        public DrivingBehaviorBuilder WithEventRating(EventRating eventRating)
        {
            this.eventRating = eventRating;
            return this;
        }

        public DrivingBehaviorBuilder WithScoreRating(ScoreRating scoreRating)
        {
            this.scoreRating = scoreRating;
            return this;
        }

        public DrivingBehavior Build()
        {
            return new DrivingBehavior
            {
                EventRating = eventRating,
                ScoreRating = scoreRating
            };
        }
    }
}
