/*
 * Row view types for a movements list: a movement row or a spacer.
 */
namespace ZalvaVel.Droid.Models.Enumerations
{
    public enum MovementAdapterViewType
    {
        Movements = 0,
        Space = 1
    }
}
