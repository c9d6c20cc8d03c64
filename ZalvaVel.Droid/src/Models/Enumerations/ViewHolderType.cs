/*
 * Generic holder kinds; Default is 0, the same value as RecyclerItemType.Header.
 */
namespace ZalvaVel.Droid.Models.Enumerations
{
    public enum ViewHolderType
    {
        Default = 0,
        Empty = 1
    }
}
