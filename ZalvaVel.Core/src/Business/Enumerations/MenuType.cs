namespace ZalvaVel.Core.Business.Enumerations
{
    /// <summary>
    /// Menu layouts; values run from 0 in declaration order.
    /// </summary>
    public enum MenuType
    { 
        Horizontal,
        Vertical,
        ClearVertical,
        ColorVertical,
        CircleBackground,
        CircleBackgroundVertical,
        GridTwoColum,
        NURSE,
        /// <summary>
        /// The kinds of menu entry, each shown with the layout of the same value above: round icons
        /// in a row (Service, Health, MobilityIcon), small icons (OnlineBuy), rows with a description
        /// (General, Card, Home_Assistance, Autonomy), cards (Wallet), a coloured card (ZendriveAlert)
        /// and plain rows (Options).
        /// </summary>
        Service = Horizontal,
        Health = Horizontal,
        MobilityIcon = Horizontal,
        OnlineBuy = CircleBackground,
        General = Vertical,
        Card = Vertical,
        Home_Assistance = Vertical,
        Autonomy = Vertical,
        Wallet = GridTwoColum,
        ZendriveAlert = ColorVertical,
        Options = ClearVertical
    }
}
