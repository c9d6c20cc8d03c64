/*
 * Row kinds for recycler adapters; Header shares value 0 with ViewHolderType.Default.
 */
namespace ZalvaVel.Droid.Models.Enumerations
{
    public enum RecyclerItemType
    {
        Header = 0,
        Data = 1,
        Loader = 2,
        Empty = 3
    }
}
