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
        GridTwoColum,
        /// <summary>
        /// The section holders the navigation list creates, one for each layout above.
        /// </summary>
        Story = Horizontal,
        StoryBlock = Vertical,
        StoryWithoutColor = ClearRound,
        StoryBlockWhite = ClearVertical,
        StoryWithDenseWhiteBackground = ClearHorizontal,
        StoryWithWhiteBackground = Centered,
        StoryWithoutColorDense = GridTwoColum,
        /// <summary>
        /// The sections the menu pages build: rows of icons (Emergency, Hero), one row of icons
        /// (HorizontalList), lists (OurProducts, Header, Inner), plain lists (VerticalList, Autonomy),
        /// a row with a description and a link (OnlineBuy) and cards in two columns (Wallet).
        /// </summary>
        Emergency = Centered,
        Hero = Centered,
        HorizontalList = Horizontal,
        OurProducts = Vertical,
        Header = Vertical,
        Inner = Vertical,
        VerticalList = ClearVertical,
        Autonomy = ClearVertical,
        OnlineBuy = ClearHorizontal,
        Wallet = GridTwoColum
	}
}
