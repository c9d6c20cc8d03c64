namespace ZalvaVel.Core.Business.Enumerations
{
	/// <summary>
	/// Drive-better view; values run from 0 in declaration order.
	/// </summary>
	public enum DriveBetterBehaviorType
    {
        Trips,
        Location,
        DiscountRate
    }
}
