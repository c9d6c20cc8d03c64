/*
 * Observer states: created, ready, failed or completed.
 */
namespace ZalvaVel.Droid.ObservableViewModel
{
    public enum StatusObserver
    {
        Created,
        Ready,
        Failed,
        Completed
    }
}
