/*
 * Shows an error in a StateLayout from a resource id, description and optional title.
 */
using ZalvaVel.Droid.Utilities.StateLayout.View;

namespace ZalvaVel.Droid.Models.Contracts
{
    public interface IErrorHandler
    {
        void ShowError(StateLayout container, int resource, string description, string title = null);
    }
}
