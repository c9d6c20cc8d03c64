// Stand-in for com.google.android.gms.tasks.OnCompleteListener (Android.Gms.Tasks.IOnCompleteListener).
using Android.Runtime;

namespace Android.Gms.Tasks
{
    [Register("com/google/android/gms/tasks/OnCompleteListener", "", "Android.Gms.Tasks.IOnCompleteListenerInvoker")]
    public interface IOnCompleteListener : IJavaObject
    {
        void OnComplete(Task task);
    }
}
