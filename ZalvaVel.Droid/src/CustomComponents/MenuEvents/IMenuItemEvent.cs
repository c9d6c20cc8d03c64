/*
 * Action for a menu item, performed against the given BaseActivity.
 */
using ZalvaVel.Droid.Activities;

namespace ZalvaVel.Droid.CustomComponents.MenuEvents
{
    public interface IMenuItemEvent
    {
        void PerformAction(BaseActivity activity);
    }
}
