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
        GridTwoColum
    }
}
