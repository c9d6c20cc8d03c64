using System.Collections.Generic;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Timeline;
using Assistance = ZalvaVel.Core.Business.Models.Timeline.Assistance;
using DriverInfo = ZalvaVel.Core.Business.Models.Timeline.DriverInfo;

namespace ZalvaVel.Core.Business.Factories.Timeline
{
    /// <summary>
    /// Builds a fresh timeline template. The helpers update the steps by position, so the order
    /// here is the order they expect.
    /// </summary>
    public class TimelineFactory
    {
        public IEnumerable<BaseTimelineStep> Create(TimelineType type)
        {
            if (type == TimelineType.Assistance)
            {
                return new List<BaseTimelineStep>
                {
                    new Assistance.ScheduledServiceStep(),
                    new Assistance.AssignedResourceStep(),
                    new Assistance.AssignedResourceTrackingStep(),
                    new Assistance.ArrivedAssignedResourceStep()
                };
            }

            return new List<BaseTimelineStep>
            {
                new DriverInfo.InsuranceAcquisitionStep(),
                new DriverInfo.InstallationScheduleStep(),
                new DriverInfo.AssignedResourceStep(),
                new DriverInfo.MoveCarToActiveStep(),
                new DriverInfo.IndicatorsCheckStep()
            };
        }
    }
}
