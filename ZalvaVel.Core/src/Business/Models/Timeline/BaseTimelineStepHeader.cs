/*
 * Step header built on BaseItem that adds a second image name and color for the description.
 */
using ZalvaVel.Core.Business.Models.Common;

namespace ZalvaVel.Core.Business.Models.Timeline
{
    public class BaseTimelineStepHeader: BaseItem
    {
        public string DescriptionImageName { get; set; }
        public string DescriptionImageHexColor { get; set; }
    }
}
