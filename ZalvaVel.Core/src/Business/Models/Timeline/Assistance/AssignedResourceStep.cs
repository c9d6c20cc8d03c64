/*
 * Assistance timeline step with a gray header and one image-and-text item. Enabling it darkens the
 * title and adds a blue check icon.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Resources;
using System;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.Timeline.Assistance
{
    public class AssignedResourceStep: BaseTimelineStep
    {
        public AssignedResourceStep()
        {
            Header = new BaseTimelineStepHeader
            {
                TitleHexColor = CommonColors.LightGray
            };
            // The item starts with a placeholder user image and no message text. The step itself
            // never sets that text.
            Items = new List<BaseTimelineStepItem>()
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
        /// Leaves Items untouched.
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
