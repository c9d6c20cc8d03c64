/*
 * Timeline step that starts with a gray title. When enabled, it turns the title black and shows a
 * blue check icon.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Models.Timeline.Assistance
{
    public class ArrivedAssignedResourceStep : BaseTimelineStep
    {
        public ArrivedAssignedResourceStep()
        {
            Header = new BaseTimelineStepHeader
            {
                TitleHexColor = CommonColors.LightGray
            };
        }

        /// <summary>
        /// Sets the header fields in place and leaves Items null, since this step defines no items.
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
