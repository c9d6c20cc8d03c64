/*
 * Timeline item that adds a background hex color for a button.
 */
namespace ZalvaVel.Core.Business.Models.Timeline
{
    public class TimelineButtonItem: BaseTimelineStepItem
    {
        public string BackgroundHexColor { set; get; }
    }
}
