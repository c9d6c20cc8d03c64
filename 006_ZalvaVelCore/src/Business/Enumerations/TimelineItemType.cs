namespace ZalvaVel.Core.Business.Enumerations
{
    /// <summary>
    /// Timeline item layout, where ImageText is 0.
    /// </summary>
    public enum TimelineItemType
    {
        ImageText,
        Map,
        Button
    }
}
