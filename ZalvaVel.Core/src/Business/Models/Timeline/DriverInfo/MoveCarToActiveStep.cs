/*
 * Driver-info timeline step for moving a car to active. It starts gray with an info icon and one
 * text item, and enabling it switches the header to the active look.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Resources;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.Timeline.DriverInfo
{
    public class MoveCarToActiveStep: BaseTimelineStep
    {
        public MoveCarToActiveStep()
        {
            Header = new BaseTimelineStepHeader
            {
                Title = DriverInfoStrings.MoveCarToActiveStep,
                TitleHexColor = CommonColors.LightGray,
                Description = DriverInfoStrings.MoveCarToActiveMessage,
                DescriptionImageName = "ic_info",
                DescriptionImageHexColor = CommonColors.LightGray
            };
            // The item repeats MoveCarToActiveMessage, the same text already set as the header
            // description, and has no image name.
            Items = new List<BaseTimelineStepItem>()
            {
                new TimelineMessageItem
                {
                    Type = TimelineItemType.ImageText,
                    Message = DriverInfoStrings.MoveCarToActiveMessage,
                    MessageHexColor = CommonColors.Blue
                }
            };
        }

        /// <summary>
        /// Changes only the header and ShowItems and leaves the item as built. DescriptionImageName
        /// becomes empty rather than null.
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
