/*
 * Lets a caller register Android activity lifecycle callbacks with an implementer.
 */
using Android.App;

namespace ZalvaVel.Droid.ObservableViewModel
{
    public interface IActivityLifecycle
    {
        void RegisterLifecycleCallback(Application.IActivityLifecycleCallbacks activityLifecycleCallbacks);
    }
}
