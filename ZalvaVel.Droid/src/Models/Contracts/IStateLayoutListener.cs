/*
 * Switches a state layout between its content view and its progress view.
 */
namespace ZalvaVel.Droid.Models.Contracts
{
    public interface IStateLayoutListener
    {
        void ShowStateLayoutContent();
        void ShowStateLayoutProgress();
    }
}
