/*
 * Assistance timeline step that is built already in its finished look: black title, blue check
 * icon and no items.
 */
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.Business.Models.Timeline.Assistance
{
    public class ScheduledServiceStep: BaseTimelineStep
    {
        public ScheduledServiceStep()
        {
            Header = new BaseTimelineStepHeader
            {
                Title = Resources.AssistanceStrings.ScheduledServiceStatus,
                TitleHexColor = Resources.CommonColors.Black,
                DefaultImageName = "ic_check_circle_driver",
                DefaultImageHexColor = Resources.CommonColors.Blue
            };
        }

        /// <summary>
        /// This method is empty because the constructor already applies the enabled look. The
        /// showItems argument is ignored, and ShowItems stays false.
        /// </summary>
        public override void EnableStep(bool showItems)
        {
        }
    }
}
