/*
 * Service-tracking timeline step whose header title comes from AssistanceStrings. It starts gray
 * with no icon and has no items.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Models.Timeline.Assistance
{
    public class AssignedResourceTrackingStep : BaseTimelineStep
    {
        public AssignedResourceTrackingStep()
        {
            Header = new BaseTimelineStepHeader
            {
                Title = AssistanceStrings.ServiceTrackingStatus,
                TitleHexColor = CommonColors.LightGray
            };
        }

        /// <summary>
        /// Darkens the title and sets a blue check icon. Calling it twice gives the same result.
        /// </summary>
        public override void EnableStep(bool showItems)
        {
            ShowItems = showItems;
            Header.TitleHexColor = CommonColors.Black;
            Header.DefaultImageName = "ic_check_circle";
            Header.DefaultImageHexColor = CommonColors.Blue;
        }
    }
}
