/*
 * Contextual action-mode callback that inflates the cab_menu resource and turns its events into
 * two handlers. Choosing the delete item raises OnConfirmOperation. Ending the mode in any way
 * raises OnCancelOperation with true.
 */
using System;
using Android.Content;
using Android.Views;
using Java.Lang;

namespace ZalvaVel.Droid.CustomComponents
{
    public class ActionModeCallback : Java.Lang.Object, ActionMode.ICallback
    {
        private readonly Context context;

        public EventHandler OnConfirmOperation { get; set; }
        public EventHandler<bool> OnCancelOperation { get; set; }

        public ActionModeCallback(Context ctx)
        {
            context = ctx;
        }

        public bool OnCreateActionMode(ActionMode mode, IMenu menu)
        {
            MenuInflater inflater = mode.MenuInflater;
            inflater.Inflate(Resource.Menu.cab_menu, menu);
            return true;
        }

        public bool OnActionItemClicked(ActionMode mode, IMenuItem item)
        {
            int itemId = item.ItemId;
            // Only the delete item is handled; every other menu id falls through to false.
            if (itemId == Resource.Id.action_delete)
            {
                OnConfirmOperation?.Invoke(this, null);
                return true;
            }
            else
            {
                // False reports the click as unhandled, so the action mode does nothing further
                // for it.
                return false;
            }
        }

        public void OnDestroyActionMode(ActionMode mode)
        {
            // Runs on every way the mode ends, including after a delete once the mode is closed,
            // not only on a user cancel.
            OnCancelOperation?.Invoke(this, true);
        }

        public bool OnPrepareActionMode(ActionMode mode, IMenu menu)
        {
            // False tells the framework the menu was not changed, so nothing is refreshed.
            return false;
        }
    }
}
