namespace ZalvaVel.Core.Business.Enumerations
{
	/// <summary>
	/// Drive-better view; values run from 0 in declaration order.
	/// </summary>
	public enum DriveBetterBehaviorType
    {
        Trips,
        Location,
        DiscountRate,
        /// <summary>
        /// The names the dashboard reads: Day opens the trips, Speed the discount rate.
        /// </summary>
        Day = Trips,
        Speed = DiscountRate
    }
}
