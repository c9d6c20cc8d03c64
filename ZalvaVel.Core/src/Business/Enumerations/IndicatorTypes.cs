/*
 * Driving indicators: maximum and average speed, behavior, and accumulated and traveled distance.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
    public enum IndicatorTypes
    {
        MaxSpeed,
        AverageSpeed,
        DrivingBehavior,
        AccumulatedDistance,
        TraveledDistance
    }
}
