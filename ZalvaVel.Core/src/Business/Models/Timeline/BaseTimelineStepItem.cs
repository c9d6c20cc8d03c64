/*
 * Base of timeline items: message text and its color, plus a TimelineItemType set by whoever
 * creates the item.
 */
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.Business.Models.Timeline
{
    public abstract class BaseTimelineStepItem
    {
        public string Message { get; set; }
        public string MessageHexColor { get; set; }
        public TimelineItemType Type { set; get; }
    }
}
