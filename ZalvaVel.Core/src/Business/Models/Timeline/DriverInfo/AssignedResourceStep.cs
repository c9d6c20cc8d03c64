/*
 * Driver-info timeline step for resource assignment. It starts gray, with an info icon beside its
 * description and one placeholder user item. Enabling it switches the header to the active look.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Resources;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.Timeline.DriverInfo
{
    public class AssignedResourceStep: BaseTimelineStep
    {
        public AssignedResourceStep()
        {
            Header = new BaseTimelineStepHeader
            {
                Title = DriverInfoStrings.AssignedResourceStep,
                TitleHexColor = CommonColors.LightGray,
                Description = DriverInfoStrings.AssignedResourceMessage,
                DescriptionImageName = "ic_info",
                DescriptionImageHexColor = CommonColors.LightGray
            };
            // The item has an image and a color but no message, and the step never sets one.
            Items = new List<BaseTimelineStepItem>
            {
                new TimelineMessageItem
                {
                    Type = TimelineItemType.ImageText,
                    ImageName = "ic_user_fake",
                    MessageHexColor = CommonColors.Blue
                }
            };
        }

        /// <summary>
        /// Sets DescriptionImageName to an empty string rather than null, replacing the info icon
        /// name set in the constructor. The header turns black with the driver check icon in blue.
        /// </summary>
        public override void EnableStep(bool showItems)
        {
            ShowItems = showItems;
            Header.TitleHexColor = CommonColors.Black;
            Header.DefaultImageName = "ic_check_circle_driver";
            Header.DefaultImageHexColor = CommonColors.Blue;
            Header.DescriptionImageName = string.Empty;
        }
    }
}
