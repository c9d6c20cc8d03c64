/*
 * Receiver with a single completion notification.
 */
namespace ZalvaVel.Droid.ObservableViewModel
{
    public interface IReceptor
    {
        void Complete();
    }
}
