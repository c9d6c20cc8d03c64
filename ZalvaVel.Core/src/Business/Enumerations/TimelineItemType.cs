namespace ZalvaVel.Core.Business.Enumerations
{
    /// <summary>
    /// Timeline item layout, where ImageText is 0.
    /// </summary>
    public enum TimelineItemType
    {
        ImageText,
        Map,
        Button,
        /// <summary>
        /// The names the timelines read: a message row is an image and text, tracking data the map.
        /// </summary>
        Message = ImageText,
        TrackingData = Map
    }
}
