// Stand-in for android.app.ActivityManager: the app's one task and the activities in it (from the host).
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/ActivityManager", DoNotGenerateAcw = true)]
    public class ActivityManager : Java.Lang.Object
    {
        internal ActivityManager()
        {
        }

        static RunningTaskInfo Task()
        {
            var stack = AppHost.Activities;
            return new RunningTaskInfo {
                BaseActivity = stack.Count == 0 ? null : stack[0].ComponentName,
                TopActivity = stack.Count == 0 ? null : stack[stack.Count - 1].ComponentName,
                NumActivities = stack.Count,
            };
        }

        public IList<AppTask> AppTasks => AppHost.Activities.Count == 0 ? new List<AppTask>() : new List<AppTask> { new AppTask() };

        public IList<RunningTaskInfo> GetRunningTasks(int maxNum) => AppHost.Activities.Count == 0 ? new List<RunningTaskInfo>() : new List<RunningTaskInfo> { Task() }.Take(maxNum).ToList();

        [Register("android/app/ActivityManager$AppTask", DoNotGenerateAcw = true)]
        public class AppTask : Java.Lang.Object
        {
            internal AppTask()
            {
            }

            public RecentTaskInfo TaskInfo {
                get {
                    var t = Task();
                    return new RecentTaskInfo { BaseActivity = t.BaseActivity, TopActivity = t.TopActivity, NumActivities = t.NumActivities };
                }
            }
        }

        [Register("android/app/ActivityManager$RunningTaskInfo", DoNotGenerateAcw = true)]
        public class RunningTaskInfo : Java.Lang.Object
        {
            public ComponentName BaseActivity { get; set; }
            public ComponentName TopActivity { get; set; }
            public int NumActivities { get; set; }
        }

        [Register("android/app/ActivityManager$RecentTaskInfo", DoNotGenerateAcw = true)]
        public class RecentTaskInfo : Java.Lang.Object
        {
            public ComponentName BaseActivity { get; set; }
            public ComponentName TopActivity { get; set; }
            public int NumActivities { get; set; }
        }
    }
}
