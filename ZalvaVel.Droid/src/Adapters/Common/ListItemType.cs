using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Droid.Adapters.Common
{
    /// <summary>
    /// The rows a menu section shows, one for each MenuType an item has (its view type in the list):
    /// a row of icons (RegularIcon), small icons (SimpleItem, SimpleItemWithoutArrow), a row with a
    /// description (List), a plain row (WhatHappend), a card (WalletCard) and a coloured card
    /// (ColorVertical).
    /// </summary>
    public enum ListItemType
    {
        RegularIcon = MenuType.Horizontal,
        List = MenuType.Vertical,
        WhatHappend = MenuType.ClearVertical,
        ColorVertical = MenuType.ColorVertical,
        SimpleItem = MenuType.CircleBackground,
        SimpleItemWithoutArrow = MenuType.CircleBackgroundVertical,
        WalletCard = MenuType.GridTwoColum
    }
}
