namespace ZalvaVel.Core.Business.Enumerations
{
	/// <summary>
	/// Section layouts; values run from 0 in declaration order.
	/// </summary>
	public enum SectionType
	{
		Horizontal,
        Vertical,
        ClearRound,
        ClearVertical,
        ClearHorizontal,
        Centered,
        GridTwoColum
	}
}
