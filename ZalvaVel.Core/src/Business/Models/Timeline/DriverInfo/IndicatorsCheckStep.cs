/*
 * Driver-info timeline step for checking indicators. It shows a gray title and an info icon until
 * enabled, and it holds a single blue button item with white label text.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Resources;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.Timeline.DriverInfo
{
    public class IndicatorsCheckStep: BaseTimelineStep
    {
        public IndicatorsCheckStep()
        {
            Header = new BaseTimelineStepHeader
            {
                Title = DriverInfoStrings.IndicatorsCheckStep,
                TitleHexColor = CommonColors.LightGray,
                Description = DriverInfoStrings.IndicatorsCheckMessage,
                DescriptionImageName = "ic_info",
                DescriptionImageHexColor = CommonColors.LightGray
            };
            // Unlike the other driver-info steps, its only item is a TimelineButtonItem.
            // BackgroundHexColor gives the button its blue fill, and Message holds the button
            // label.
            Items = new List<BaseTimelineStepItem>()
            {
                new TimelineButtonItem
                {
                    Type = TimelineItemType.Button,
                    Message = DriverInfoStrings.IndicatorsCheckButton,
                    MessageHexColor = CommonColors.White,
                    BackgroundHexColor = CommonColors.Blue
                }
            };
        }

        /// <summary>
        /// Applies the same active look as the other driver-info steps: black title, driver check
        /// icon in blue, and a cleared description icon name.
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
