/*
 * Builds EventRating, the per-event ratings inside DrivingBehavior: hard braking, hard turns,
 * rapid acceleration, phone use and speeding. Each rating is an int field. With methods set one
 * and return the builder, and Build copies all five into a new EventRating.
 */
using ZalvaVel.Core.Business.Dtos.ZenDriveService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Zendrive
{
    public class EventRatingBuilder
    {
        /// <summary>
        /// All five ratings default to -1, the same value ScoreRatingBuilder uses for its score, so
        /// a default DrivingBehavior holds -1 everywhere. Tests that need real ratings must set
        /// each one.
        /// </summary>
        private int hardBrakeRating = -1;
        private int hardTurnRating = -1;
        private int rapidAccelerationRating = -1;
        private int phoneUseRating = -1;
        private int overSpeedingRating = -1;

        public EventRatingBuilder WithHardBrakeRating(int hardBrakeRating)
        {
            this.hardBrakeRating = hardBrakeRating;
            return this;
        }

        public EventRatingBuilder WithHardTurnRating(int hardTurnRating)
        {
            this.hardTurnRating = hardTurnRating;
            return this;
        }

        public EventRatingBuilder WithRapidAccelerationRating(int rapidAccelerationRating)
        {
            this.rapidAccelerationRating = rapidAccelerationRating;
            return this;
        }

        public EventRatingBuilder WithPhoneUseRating(int phoneUseRating)
        {
            this.phoneUseRating = phoneUseRating;
            return this;
        }

        public EventRatingBuilder WithOverspeedingRating(int overSpeedingRating)
        {
            this.overSpeedingRating = overSpeedingRating;
            return this;
        }

        public EventRating Build()
        {
            return new EventRating
            {
                HardBrakeRating = hardBrakeRating,
                HardTurnRating = hardTurnRating,
                RapidAccelerationRating = rapidAccelerationRating,
                PhoneUseRating = phoneUseRating,
                OverSpeedingRating = overSpeedingRating
            };
        }
    }
}
