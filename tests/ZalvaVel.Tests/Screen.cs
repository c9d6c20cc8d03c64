using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Activity = Android.App.Activity;
using AndroidHost;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Tests.Backend;

namespace ZalvaVel.Tests
{
    /// <summary>
    /// The app started once per test run as Android starts it (App and its OnCreate, which joins the core with the
    /// app's own platform module, through AppHost), on a device whose data folder is fresh for the run. A screen
    /// opens with its intent as the app opens it, and each step runs the main loop until the app is idle: what is
    /// due runs, and calls to the backend are waited for.
    /// </summary>
    public static class Screen
    {
        private static readonly IDisposable requests = DiagnosticListener.AllListeners.Subscribe(new Requests());
        private static readonly Lazy<Application> app = new Lazy<Application>(() =>
        {
            AppHost.Output = TextWriter.Null;
            // As the host's --data: the app's home (its personal folder and Realm's) lies in the data folder.
            AppHost.DataDir = Path.Combine(Path.GetTempPath(), "zalvavel-tests-" + Guid.NewGuid().ToString("N"));
            var home = Path.Combine(AppHost.DataDir, AppHost.PackageName);
            System.IO.Directory.CreateDirectory(Path.Combine(home, "Documents"));
            System.Environment.SetEnvironmentVariable("HOME", home);
            var started = AppHost.Start(typeof(ZalvaVel.Droid.App).Assembly);
            // The thread that starts the app is its main thread, with the culture the app gives it; the tests' threads take it.
            mainCulture = CultureInfo.CurrentCulture;
            mainUICulture = CultureInfo.CurrentUICulture;
            return started;
        });
        private static CultureInfo mainCulture, mainUICulture;

        public static Application App => app.Value;

        /// <summary>
        /// The profile the app keeps of the signed-in user.
        /// </summary>
        public static LoginResponse Profile => ServiceLocator.Get<IAuthenticationStore>().CachedProfile;

        /// <summary>
        /// The user's session as the login screen makes it (the login job's manager, with the document code the
        /// screen sends), then the family group and the plates kept on the device as the sync screen that follows
        /// the login keeps them.
        /// </summary>
        public static void SignIn(string documentNumber = BackendFixture.Laura, string password = BackendFixture.LauraPassword)
        {
            if (Profile?.DocumentNumber != documentNumber)
            {
                Xunit.Assert.Null(new AuthenticationManager().Login("C", documentNumber, password).Exception);
                new FamilyGroupManager().UpdateFamilyGroupLocalStorage();
                new MobilityManager().UpdatePlatesLocalStorage();
            }
        }

        public static Activity Open(Type activity, Bundle extras = null)
        {
            var context = App;
            CultureInfo.CurrentCulture = mainCulture;
            CultureInfo.CurrentUICulture = mainUICulture;
            var intent = new Intent(context, activity).AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            if (extras != null)
                intent.PutExtras(extras);
            context.StartActivity(intent);
            Settle();
            return AppHost.CurrentActivity;
        }

        /// <summary>
        /// The signed-in user's main menu. Its first opening asks to accept the terms (the menus take clicks only
        /// then): the user accepts them, and goes back from the questions that follow (the location, the data
        /// update, whose message a dialog may tell) to the menu.
        /// </summary>
        public static void OpenTheMainMenu()
        {
            Open(typeof(MainMenuActivity));
            if (AppHost.FindView("bottomSheetTermsAndConditions") is View accept && accept.IsShown)
            {
                Click(accept);
                for (var question = 0; question < 5 && !(AppHost.CurrentActivity is MainMenuActivity); question++)
                    Act(AppHost.Windows.Count > 0 ? "click " + CommonStrings.Accept : "back");
            }
        }

        public static T View<T>(string id) where T : View => (T)AppHost.FindView(id) ?? throw new InvalidOperationException("No view " + id + " on\n" + AppHost.Dump());

        /// <summary>
        /// Clicks the view with this id, else the visible view showing this text (a link, a menu item), as the
        /// host's user does.
        /// </summary>
        public static void Click(string idOrText)
        {
            User.Click(idOrText);
            Settle();
        }

        /// <summary>
        /// Clicks as Click does while the app's services can't be reached, as with the network down.
        /// </summary>
        public static void ClickOffline(string idOrText)
        {
            var url = System.Environment.GetEnvironmentVariable("ZALVAVEL_API_URL");
            System.Environment.SetEnvironmentVariable("ZALVAVEL_API_URL", "http://127.0.0.1:9");
            try { Click(idOrText); }
            finally { System.Environment.SetEnvironmentVariable("ZALVAVEL_API_URL", url); }
        }

        /// <summary>
        /// Clicks this view, as the host's user does.
        /// </summary>
        public static void Click(View view)
        {
            User.Click(view);
            Settle();
        }

        /// <summary>
        /// Picks row n of the list (or page n of the pager) with this id, as the host's user does.
        /// </summary>
        public static void Pick(string listId, int n)
        {
            User.Pick(listId, n);
            Settle();
        }

        /// <summary>
        /// The visible view that shows this text, in the top window first.
        /// </summary>
        public static View Showing(string text) => AppHost.Windows.Reverse().Append(AppHost.CurrentActivity.Window.DecorView)
            .Select(r => AppHost.FindShown(r, v => v is TextView shown && shown.Text?.Trim() == text)).FirstOrDefault(v => v != null)
            ?? throw new InvalidOperationException("Nothing shows " + text + " on\n" + AppHost.Dump());

        /// <summary>
        /// Types the text into the field (or sets the date or time picker), as the host's user does.
        /// </summary>
        public static void Type(string id, string text)
        {
            User.Type(id, text);
            Settle();
        }

        /// <summary>
        /// The outside app in front answers (a camera or a gallery giving this file), as the host's user does.
        /// </summary>
        public static void Answer(bool ok, string file = null)
        {
            User.Answer(ok, file);
            Settle();
        }

        /// <summary>
        /// The system sends this broadcast, as the host's user does.
        /// </summary>
        public static void Broadcast(string action)
        {
            User.Broadcast(action);
            Settle();
        }

        /// <summary>
        /// Does one of the host user's actions as a script line gives it (back, open URI, push KEY=VALUE..., tap N).
        /// </summary>
        public static void Act(string line)
        {
            new User().Act(line);
            Settle();
        }

        /// <summary>
        /// The visible texts of the screen, as the host prints them.
        /// </summary>
        public static string Shown => AppHost.Dump();

        /// <summary>
        /// Runs the app until that screen is on top (work a background service does takes a while); false after 20 s.
        /// </summary>
        public static bool WaitFor(Type activity)
        {
            var clock = Stopwatch.StartNew();
            while (AppHost.CurrentActivity?.GetType() != activity && clock.ElapsedMilliseconds < 20000)
            {
                Thread.Sleep(100);
                Settle();
            }
            return AppHost.CurrentActivity?.GetType() == activity;
        }

        /// <summary>
        /// Runs the app while work started off the main loop (an upload...) may still post to it.
        /// </summary>
        public static void WaitForIdleWork(int millis = 3000)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < millis)
            {
                Thread.Sleep(100);
                Settle();
            }
        }

        public static void Settle()
        {
            var clock = Stopwatch.StartNew();
            do
            {
                AppHost.RunUntilIdle();
            }
            while (AppHost.WaitForWork(200) || Requests.InFlight > 0 && clock.ElapsedMilliseconds < 20000);
        }
    }

    /// <summary>
    /// Counts the app's HTTP requests that have not been answered yet, and keeps the JSON bodies it sent.
    /// </summary>
    internal class Requests : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
    {
        private static readonly ConcurrentQueue<(string Path, string Body)> sent = new ConcurrentQueue<(string, string)>();
        private static int inFlight;

        public static int InFlight => Volatile.Read(ref inFlight);

        /// <summary>
        /// The JSON bodies the app sent, with the path each went to, oldest first.
        /// </summary>
        public static IReadOnlyList<(string Path, string Body)> Sent => sent.ToArray();

        public void OnNext(DiagnosticListener listener)
        {
            if (listener.Name == "HttpHandlerDiagnosticListener")
                listener.Subscribe(this);
        }

        public void OnNext(KeyValuePair<string, object> value)
        {
            if (value.Key == "System.Net.Http.Request")
            {
                Interlocked.Increment(ref inFlight);
                var request = (HttpRequestMessage)value.Value.GetType().GetProperty("Request").GetValue(value.Value);
                if (request.Content?.Headers.ContentType?.MediaType == "application/json")
                    sent.Enqueue((request.RequestUri.AbsolutePath, request.Content.ReadAsStringAsync().GetAwaiter().GetResult()));
            }
            else if (value.Key == "System.Net.Http.Response")
                Interlocked.Decrement(ref inFlight);
        }

        public void OnCompleted() { }
        public void OnError(Exception error) { }
    }
}
