/*
 * Driver-info timeline step for scheduling installation. It starts gray with an info icon and
 * holds one calendar image item whose message is left unset.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Resources;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.Timeline.DriverInfo
{
    public class InstallationScheduleStep: BaseTimelineStep
    {
        public InstallationScheduleStep()
        {
            Header = new BaseTimelineStepHeader
            {
                Title = DriverInfoStrings.InstallationScheduleStep,
                TitleHexColor = CommonColors.LightGray,
                Description = DriverInfoStrings.InstallationScheduleMessage,
                DescriptionImageName = "ic_info",
                DescriptionImageHexColor = CommonColors.LightGray
            };
            // This is the only driver-info item here that also sets ImageHexColor, which gives the
            // calendar icon a dark gray tint.
            Items = new List<BaseTimelineStepItem>()
            {
                new TimelineMessageItem
                {
                    Type = TimelineItemType.ImageText,
                    ImageName = "ic_calendar",
                    ImageHexColor = CommonColors.DarkGray,
                    MessageHexColor = CommonColors.Blue
                }
            };
        }

        /// <summary>
        /// Switches the header to the active look and stores showItems. The calendar item itself is
        /// not changed.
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
