/*
 * Driver-info timeline step for insurance acquisition that is already in its done look when built:
 * black title, blue driver check icon, and no items.
 */
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Models.Timeline.DriverInfo
{
    public class InsuranceAcquisitionStep: BaseTimelineStep
    {
        public InsuranceAcquisitionStep()
        {
            Header = new BaseTimelineStepHeader
            {
                Title = DriverInfoStrings.InsuranceAcquisitionStep,
                TitleHexColor = CommonColors.Black,
                Description = DriverInfoStrings.InsuranceAcquisitionMessage,
                DefaultImageName = "ic_check_circle_driver",
                DefaultImageHexColor = CommonColors.Blue
            };
        }

        /// <summary>
        /// This method is empty, so enabling changes nothing and ShowItems stays false.
        /// </summary>
        public override void EnableStep(bool showItems)
        {
        }
    }
}
