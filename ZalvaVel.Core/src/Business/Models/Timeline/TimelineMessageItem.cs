/*
 * Timeline item that adds an image name and its hex color.
 */
namespace ZalvaVel.Core.Business.Models.Timeline
{
    public class TimelineMessageItem: BaseTimelineStepItem
    {
        public string ImageName { get; set; }
        public string ImageHexColor { set; get; }
    }
}
