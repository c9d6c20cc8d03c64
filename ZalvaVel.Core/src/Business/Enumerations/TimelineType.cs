/*
 * Timeline kinds: Assistance (0, the default) or DriveBetter (1).
 */
namespace ZalvaVel.Core.Business.Enumerations
{
    public enum TimelineType
    {
        Assistance,
        DriveBetter
    }
}
