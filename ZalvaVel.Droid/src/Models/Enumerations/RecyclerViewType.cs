/*
 * Layout styles for a recycler list, from vertical and horizontal lists to grid and special
 * layouts.
 */
namespace ZalvaVel.Droid.Models.Enumerations
{
    public enum RecyclerViewType
    {
        VerticalList = 0,
        HorizontalList = 1,
        Grid = 2,
        Profile = 3,
        Text = 4,
        HelpCenter = 5
    }
}
