/*
 * Builds ZendriveDashboardResponse, the top of the driving builder tree. It nests a
 * DrivingBehavior and a DrivingInfo, each made from its own builder's defaults, plus start and end
 * date strings. With methods replace any of the four parts, and Build copies the current parts
 * into a new response. For example, a test wanting another score builds a ScoreRating, passes it
 * to DrivingBehaviorBuilder.WithScoreRating, and hands the built behavior to WithDrivingBehavior.
 */
using ZalvaVel.Core.Business.Dtos.ZenDriveService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Zendrive
{
    public class ZendriveDashboardResponseBuilder
    {
        /// <summary>
        /// The nested parts are built once when this builder is created, not on each Build call.
        /// </summary>
        private DrivingBehavior drivingBehavior = new DrivingBehaviorBuilder().Build();
        private DrivingInfo drivingInfo = new DrivingInfoBuilder().Build();
        private string startDate = "2020-02-11";
        private string endDate = "2020-02-19";

        public ZendriveDashboardResponseBuilder WithDrivingBehavior(DrivingBehavior drivingBehavior)
        {
            this.drivingBehavior = drivingBehavior;
            return this;
        }

        public ZendriveDashboardResponseBuilder WithDrivingInfo(DrivingInfo drivingInfo)
        {
            this.drivingInfo = drivingInfo;
            return this;
        }

        public ZendriveDashboardResponseBuilder WithStartDate(string startDate)
        {
            this.startDate = startDate;
            return this;
        }

        public ZendriveDashboardResponseBuilder WithEndDate(string endDate)
        {
            this.endDate = endDate;
            return this;
        }

        public ZendriveDashboardResponse Build()
        {
            return new ZendriveDashboardResponse
            {
                DrivingBehavior = drivingBehavior,
                DrivingInfo = drivingInfo,
                StartDate = startDate,
                EndDate = endDate
            };
        }
    }
}
