/*
 * Whether a user is on the free or the paid tier.
 */
namespace ZalvaVel.Droid.Models.Enumerations.ZenDrive
{
    public enum UserType
    {
        Free,
        Paid
    }
}
