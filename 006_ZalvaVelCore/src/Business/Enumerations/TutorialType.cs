namespace ZalvaVel.Core.Business.Enumerations
{
	/// <summary>
	/// Tutorial pages; values run from 0 in declaration order.
	/// </summary>
	public enum TutorialType
	{
		SaveTime,
		SelfManagement,
		GreaterCustomization
	}
}
