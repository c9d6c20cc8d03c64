/*
 * Sync results: Success is 0, so an unset state reads as Success, not Pending.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
    public enum SyncStates
    {
        Success,
        Pending
    }
}
