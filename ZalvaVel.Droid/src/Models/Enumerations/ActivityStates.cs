/*
 * Explicitly numbered activity lifecycle stages, from Created (0) to Destroyed (5).
 */
namespace ZalvaVel.Droid.Models.Enumerations
{
    public enum ActivityStates
    {
        Created = 0,
        Started = 1,
        Resumed = 2,
        Paused = 3,
        Stoped = 4,
        Destroyed = 5
    }
}
