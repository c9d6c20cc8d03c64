/*
 * Observer told the ActivityState when an activity resumes.
 */
namespace ZalvaVel.Droid.ObservableViewModel
{
    public interface IOnResumeObserver
    {
        void OnActivityResumed(ActivityState state);
    }
}
