/*
 * Reports whether an activity whose class name contains the given text sits at the top of this
 * app's first task.
 */
using Android.App;
using System.Linq;
using Android.Content;
using Android.OS;

namespace ZalvaVel.Droid.Helpers
{
    public static class ManageActivityTask
    {
        private const int maximumRunningTasks = 20;

        public static bool IsActivityRunning(Context context, string className)
        {
            bool isActivityRunning = false;

            // The context is only checked for null; the activity manager itself comes from
            // Application.Context.
            if (context == null)
                return isActivityRunning;

            ActivityManager tasksActivities = (ActivityManager)Application.Context.GetSystemService(Context.ActivityService);

            if (tasksActivities.AppTasks.Count > 0)
            {
                ActivityManager.AppTask apptask = tasksActivities.AppTasks[0];

                // Above API 22 the task's info gives its top activity; older systems scan up to 20
                // running tasks instead.
                if (Build.VERSION.SdkInt > BuildVersionCodes.LollipopMr1)
                {
                    ComponentName componant = apptask.TaskInfo.TopActivity;
                    // Contains is a substring match, so "Main" also matches "MainActivity" or
                    // "DomainActivity".
                    if (componant != null && componant.ClassName.Contains(className))
                        isActivityRunning = true;
                }
                else
                {
                    var runningTasks = tasksActivities.GetRunningTasks(maximumRunningTasks).ToList();

                    for (int i = 0; i < runningTasks.Count(); i++)
                    {
                        if (runningTasks.Any() && runningTasks[i].TopActivity.ClassName.Contains(className))
                        {
                            isActivityRunning = true;
                            // Setting i to the count ends the loop after the first match.
                            i = runningTasks.Count();
                        }
                    }
                }                
            }

            return isActivityRunning;
        }

    }
}
