using Android.App;
using Android.OS;
using Java.Util.Concurrent;
using ZalvaVel.Droid.Services.Interfaces;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using static Android.OS.PowerManager;
using System.Linq;
using Java.Util;
using Android.Content;
using ZalvaVel.Droid.Services.Task;

namespace ZalvaVel.Droid.Services.Background
{
    /// <summary>
    /// Background upload service holding a wake lock and a fixed size thread pool for upload tasks.
    /// </summary>
    public class UploadService : Service
    {
        /// <summary>
        /// Defaults to the CPU count; OnCreate resets it to that if set to zero or less.
        /// </summary>
        public static int UploadPoolSize = Java.Lang.Runtime.GetRuntime().AvailableProcessors();

        /// <summary>
        /// Delay in seconds when non-core threads are terminated when idle
        /// </summary>
        public static int KeepAliveTimeInSeconds = 5;

        /// <summary>
        /// Timeout in ms before a service is stopped when there are no remaining upload tasks
        /// </summary>
        public static int IdleTimeout = 10000;

        /// <summary>
        /// Execute in foreground mode (i.e. use startForeground and show a notification)
        /// </summary>
        public static bool ExecuteInForeground = true;

        public static string Namespace = "co.com.midenex.seguros";

        /// <summary>
        /// Read buffer size for HTTP Connections
        /// </summary>
        public static int BufferSize = 4096;

        /// <summary>
        /// Default initial upload retry delay in ms
        /// </summary>
        public static int InitialRetryWaitTime = 1000;

        /// <summary>
        /// Default exponential backing increment factor for delay between upload retries
        /// </summary>
        public static int BackoffMultiplier = 2;

        /// <summary>
        /// Sets the default maximum delay in ms between upload retries
        /// </summary>
        public static int MaxRetryWaitTime = 100000;

        /// <summary>
        /// Indicates the interval in ms between progress updates
        /// </summary>
        protected static long PROGRESS_REPORT_INTERVAL = 166;

        /// <summary>
        /// Appended to Namespace to form the upload intent action.
        /// </summary>
        private static string ACTION_UPLOAD_SUFFIX = ".uploadservice.action.upload";

        protected static string PARAM_TASK_PARAMETERS = "taskParameters";

        protected static string PARAM_TASK_CLASS = "taskClass";

        /// <summary>
        /// The suffix of the broadcast receiver action
        /// that will receive upload status updates
        /// </summary>
        private static string BROADCAST_ACTION_SUFFIX = ".uploadservice.broadcast.status";

        /// <summary>
        /// The broadcast data bundle that is send to clients upon
        /// upload status updates
        /// </summary>
        protected static string PARAM_BROADCAST_DATA = "broadcastData";

        /// <summary>
        /// TaskQueue for FileUploader objects that should be uploaded
        /// </summary>
        private IBlockingQueue uploadTasksQueue = new LinkedBlockingQueue();

        /// <summary>
        /// Shared by all instances and guarded by the synchronized static methods.
        /// </summary>
        private static Dictionary<string, UploadTask> uploadTasksDictionary = new Dictionary<string, UploadTask>();

        /// <summary>
        /// Weak references so a registered delegate does not keep its owner alive.
        /// </summary>
        private static Dictionary<string, WeakReference<IBackgroundStatusDelegate>> uploadDelegates = new Dictionary<string, WeakReference<IBackgroundStatusDelegate>>();

        /// <summary>
        /// Wake lock that is acquired when uploads are running
        /// </summary>
        private WakeLock wakeLock;

        /// <summary>
        /// The ID of the active foreground upload or null if there is no active foreground
        /// upload in this instance
        /// </summary>

        private static volatile string foregroundUploadId;

        /// <summary>
        /// The thread pool used for uploading stuff
        /// </summary>
        private ThreadPoolExecutor uploadThreadPool;

        /// <summary>
        /// The currently active idle timer task that, if running, waits
        /// for a specific idle timeout to pass in order to finally stop
        /// the upload service
        /// </summary>
        private Timer idleTimer;

        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void StopUpload(string uploadId)
        {
            // An unknown ID leaves task null and nothing happens.
            uploadTasksDictionary.TryGetValue(uploadId, out var task);
            if (task != null)
                task.Cancel();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public static List<string> GetTaskList()
        {
            List<string> taskArray;
            // Null and empty both give an empty list; the returned list is a new copy of the keys.
            if (uploadTasksDictionary?.Any() != true)
            {
                taskArray = new List<string>();
            }
            else
            {
                taskArray = new List<string>();
                taskArray.AddRange(uploadTasksDictionary.Keys);
            }

            return taskArray;
        }

        /// <summary>
        /// Stop all current uploads
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void StopAllUploads()
        {
            if (uploadTasksDictionary?.Any() != true)
                return;

            // Cancels every task; StopUpload takes the same lock, which is reentrant.
            foreach (string uploadId in uploadTasksDictionary.Keys)
                StopUpload(uploadId);
        }

        /// <summary>
        /// Stops the background upload service (if running). All pending uploads will be canceled
        /// immediately and without warning.
        /// </summary>
        /// <param name="context">Current context.</param>
        /// <returns>True if the service has been stopped, false otherwise. It also returns true
        /// if the service was not running.</returns>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static bool Stop(Context context)
        {
            return Stop(context, false);
        }

        /// <summary>
        /// Stops the background upload service (if running).
        /// </summary>
        /// <param name="context">Current context.</param>
        /// <param name="forceStop">True to force stop even if there is an active upload in progress</param>
        /// <returns>True if the service has been stopped or was not running, false otherwise.</returns>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static bool Stop(Context context, bool forceStop)
        {
            // Without forceStop, the service stops only when no tasks are registered; false means
            // uploads are still pending.
            return forceStop
                ? context.StopService(new Intent(context, typeof(UploadService)))
                : (uploadTasksDictionary?.Any() == false &&
                    context.StopService(new Intent(context, typeof(UploadService))));
        }

        private bool isExecuteInForeground()
        {
            // From API 26 it always runs in the foreground, since later Android versions limit
            // background services.
            return ((int)Android.OS.Build.VERSION.SdkInt >= 26 || ExecuteInForeground);
        }

        public override void OnCreate()
        {
            base.OnCreate();

            PowerManager powerManager = (PowerManager)GetSystemService(PowerService);
            wakeLock = powerManager.NewWakeLock(
                    WakeLockFlags.Partial, "UploadService");
            // Not reference counted, so one Release frees it however many times it was acquired.
            wakeLock.SetReferenceCounted(false);
            if (!wakeLock.IsHeld)
                wakeLock.Acquire();

            if (UploadPoolSize <= 0)
                UploadPoolSize = Java.Lang.Runtime.GetRuntime().AvailableProcessors();

            // Core and max sizes are equal, so the pool stays fixed and extra tasks wait in the
            // queue.
            uploadThreadPool = new ThreadPoolExecutor(UploadPoolSize, UploadPoolSize,
                    KeepAliveTimeInSeconds, TimeUnit.Seconds, uploadTasksQueue);
        }

        public override IBinder OnBind(Android.Content.Intent intent)
        {
            return null;
        }
    }
}
