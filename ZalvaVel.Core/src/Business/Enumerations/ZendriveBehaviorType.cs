/*
 * Behavior kinds numbered from SafeSpeed (0) to Distance (4).
 */
namespace ZalvaVel.Core.Business.Enumerations
{
    public enum ZendriveBehaviorType
    {
        SafeSpeed,
        RoadSideAttention,
        Tranquility,
        CautionRout,
        Distance
    }
}
