/*
 * Callback told of a state change by the state's name.
 */
namespace ZalvaVel.Droid.Utilities.StateLayout.Interfaces
{
    public interface IOnStateChangeListener
    {
        void OnStateChange(string state);
    }
}
