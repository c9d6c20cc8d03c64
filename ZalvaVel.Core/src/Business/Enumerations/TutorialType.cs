namespace ZalvaVel.Core.Business.Enumerations
{
	/// <summary>
	/// Tutorial pages; values run from 0 in declaration order.
	/// </summary>
	public enum TutorialType
	{
		SaveTime,
		SelfManagement,
		GreaterCustomization,
		/// <summary>
		/// The names the intro reads for the two screens the factory builds.
		/// </summary>
		Introduction = SaveTime,
		Policy = SelfManagement
	}
}
