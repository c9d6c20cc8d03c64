/*
 * Lifecycle points reported to observers, with OutOfOnResume as the default first value.
 */
namespace ZalvaVel.Droid.ObservableViewModel
{
    public enum ActivityState
    {
        OutOfOnResume,
        OnCreate,
        OnStart,
        OnResume,
        OnPause,
        OnStop
    }
}
