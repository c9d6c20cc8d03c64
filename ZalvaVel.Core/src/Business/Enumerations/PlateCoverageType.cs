namespace ZalvaVel.Core.Business.Enumerations
{
	/// <summary>
	/// Plate coverage source, where Policy is 0.
	/// </summary>
	public enum PlateCoverageType
	{
		Policy,
		External,
		/// <summary>
		/// The plates the insurer's policies cover.
		/// </summary>
		Insurance = Policy
	}
}
