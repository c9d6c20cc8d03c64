/*
 * Builds DrivingInfo, the trip summary of the dashboard response: duration, distance, night and
 * highway shares, driver start date, trip count and nested attributes. Fields start with sample
 * values and an AttributesInfoDriving built at construction time. With methods overwrite them in
 * any order, and Build copies the current values into a new DrivingInfo.
 */
using ZalvaVel.Core.Business.Dtos.ZenDriveService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Zendrive
{
    public class DrivingInfoBuilder
    {
        /// <summary>
        /// Duration and distance have no initializer, so they stay at 0.0 unless set through their
        /// With methods.
        /// </summary>
        private double durationSeconds;
        private double distanceKm;
        /// <summary>
        /// Night driving fraction and highway ratio are ints here, defaulting to 1, so they cannot
        /// hold values between whole numbers.
        /// </summary>
        private int nightDrivingFraction = 1;
        private int highwayRatio = 1;
        private string driverStartDate = "2019-11-01";
        private int tripCount = 1;
        /// <summary>
        /// This is created once per builder from the AttributesInfoDrivingBuilder defaults;
        /// WithAttributes replaces it.
        /// </summary>
        private AttributesInfoDriving attributes = new AttributesInfoDrivingBuilder().Build();

        public DrivingInfoBuilder WithDurationSeconds(double durationSeconds)
        {
            this.durationSeconds = durationSeconds;
            return this;
        }

        public DrivingInfoBuilder WithDistanceKm(double distanceKm)
        {
            this.distanceKm = distanceKm;
            return this;
        }

        public DrivingInfoBuilder WithNightDrivingFraction(int nightDrivingFraction)
        {
            this.nightDrivingFraction = nightDrivingFraction;
            return this;
        }

        public DrivingInfoBuilder WithHighwayRatio(int highwayRatio)
        {
            this.highwayRatio = highwayRatio;
            return this;
        }

        public DrivingInfoBuilder WithDriverStartDate(string driverStartDate)
        {
            this.driverStartDate = driverStartDate;
            return this;
        }

        public DrivingInfoBuilder WithTripCount(int tripCount)
        {
            this.tripCount = tripCount;
            return this;
        }

        public DrivingInfoBuilder WithAttributes(AttributesInfoDriving attributes)
        {
            this.attributes = attributes;
            return this;
        }

        public DrivingInfo Build()
        {
            return new DrivingInfo
            {
                DurationSeconds = durationSeconds,
                DistanceKm = distanceKm,
                NightDrivingFraction = nightDrivingFraction,
                HighwayRatio = highwayRatio,
                DriverStartDate = driverStartDate,
                TripCount = tripCount,
                Attributes = attributes
            };
        }
    }
}
