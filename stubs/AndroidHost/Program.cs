// Stand-in for the Android system's part in running the app: it loads ZalvaVel.Droid and starts it through the
// Android stand-in's host seam (Android.App.AppHost: the [Application] class and its OnCreate, then the
// MainLauncher activity), runs the main loop, prints the screen after each step and reads the user's actions,
// one a line, from a script file or standard input (see User.cs). Usage: [--data DIR] [script].
// The app's data folder is --data, else ANDROID_DATA_DIR, else android-data beside the program; a new folder
// starts the app clean, the same one carries on.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.OS;

namespace AndroidHost
{
    public static class Program
    {
        const string AppAssembly = "ZalvaVel.Droid";

        // How long the main loop waits for work from other threads before the app counts as idle, and how long
        // at most it waits on worker threads that are still busy (a call to the backend).
        const int QuietMillis = 300;
        const int BusyMillis = 30000;

        // How far the clock may skip ahead to delayed posts in one step (a repeating timer would go on forever).
        const long MaxSkipMillis = 10000;

        public static int Main(string[] args)
        {
            string script = null;
            for (int i = 0; i < args.Length; i++) {
                if (args[i] == "--data" && i + 1 < args.Length)
                    AppHost.DataDir = args[++i];
                else
                    script = args[i];
            }
            AppHost.DataDir = Path.GetFullPath(AppHost.DataDir);
            // On Android the app's personal folder (and Realm's default one) lies in its data; here the home folder
            // stands for it (the personal folder is its Documents).
            var home = Path.Combine(AppHost.DataDir, AppHost.PackageName);
            Directory.CreateDirectory(Path.Combine(home, "Documents"));
            System.Environment.SetEnvironmentVariable("HOME", home);

            var input = script == null ? Console.In : new StreamReader(script);
            var user = new User();
            try {
                AppHost.Start(Assembly.Load(AppAssembly));
                AppHost.Launch();
                AppHost.RunPending();
                Show();
                Settle();
                Show();
                string line;
                while ((line = input.ReadLine()) != null) {
                    line = line.Trim();
                    if (line.StartsWith("#"))
                        continue;
                    if (script != null)
                        AppHost.Output.WriteLine("> " + line);
                    try {
                        if (!user.Act(line))
                            return 0;
                    } catch (UserError e) {
                        AppHost.Output.WriteLine("[error] " + e.Message);
                        // A script goes on acting on the wrong screen; it ends here.
                        if (script != null)
                            return 2;
                    }
                    Settle();
                    Show();
                }
                return 0;
            } catch (Exception e) {
                // The app's own exception ends its process, as on Android.
                AppHost.Output.WriteLine("[crash] " + e);
                return 1;
            }
        }

        // Runs the main loop until the app is idle: what is due runs, the clock skips ahead to delayed posts, and
        // work posted from other threads is waited for while worker threads are busy and until none has come
        // for QuietMillis.
        public static void Settle(int quietMillis = QuietMillis)
        {
            var queue = Looper.MainLooper.Queue;
            var clock = Stopwatch.StartNew();
            long skip = MaxSkipMillis;
            do {
                while (true) {
                    queue.RunPending();
                    var delay = queue.NextDelay;
                    if (delay < 0 || delay > skip)
                        break;
                    skip -= delay;
                    queue.SkipToNext(delay);
                }
            } while (queue.WaitForWork(quietMillis) || WorkersBusy() && clock.ElapsedMilliseconds < BusyMillis);
        }

        static bool WorkersBusy()
        {
            ThreadPool.GetAvailableThreads(out var free, out _);
            ThreadPool.GetMaxThreads(out var max, out _);
            return free < max;
        }

        static void Show() => AppHost.Output.WriteLine(AppHost.Dump());
    }
}
