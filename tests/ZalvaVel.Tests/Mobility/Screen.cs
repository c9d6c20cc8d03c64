using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Activity = Android.App.Activity;
using Ninject.Modules;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Droid;
using ZalvaVel.Droid.DependencyInjection.Implementations;

namespace ZalvaVel.Tests.Mobility
{
    /// <summary>
    /// The app started once per test run as Android starts it (App and its OnCreate, through AppHost), on the
    /// backend fixture's test device. A screen opens with its intent as the app opens it, and each step runs the
    /// main loop until the app is idle: what is due runs, and calls to the backend are waited for.
    /// </summary>
    public static class Screen
    {
        private static readonly IDisposable requests = DiagnosticListener.AllListeners.Subscribe(new Requests());
        private static readonly Lazy<Application> app = new Lazy<Application>(() => AppHost.Start(typeof(ZalvaVel.Droid.App).Assembly));

        public static Activity Open(Type activity, Bundle extras = null)
        {
            var context = app.Value;
            var intent = new Intent(context, activity).AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            if (extras != null)
                intent.PutExtras(extras);
            context.StartActivity(intent);
            Settle();
            return AppHost.CurrentActivity;
        }

        public static T View<T>(string id) where T : View => (T)AppHost.FindView(id) ?? throw new InvalidOperationException("No view " + id + " on\n" + AppHost.Dump());

        /// <summary>
        /// Clicks the view with this id, else the visible view showing this text; the touch goes to the nearest
        /// view around it that takes clicks.
        /// </summary>
        public static void Click(string idOrText)
        {
            var view = AppHost.FindView(idOrText) ?? Showing(AppHost.Windows.Reverse().Append(AppHost.CurrentActivity.Window.DecorView), idOrText)
                ?? throw new InvalidOperationException("Nothing shows " + idOrText + " on\n" + AppHost.Dump());
            while (!view.HasOnClickListeners && !(view is CompoundButton) && view.Parent is View parent)
                view = parent;
            // A touch: the view is pressed while its click runs.
            view.Pressed = true;
            view.PerformClick();
            view.Pressed = false;
            Settle();
        }

        /// <summary>
        /// Clicks row n of the list with this id.
        /// </summary>
        public static void Pick(string listId, int n)
        {
            var row = ((ViewGroup)View<View>(listId)).GetChildAt(n);
            while (!row.HasOnClickListeners && row is ViewGroup group && group.ChildCount > 0)
                row = group.GetChildAt(0);
            row.PerformClick();
            Settle();
        }

        private static View Showing(IEnumerable<View> views, string text)
        {
            foreach (var view in views.Where(v => v.Visibility == ViewStates.Visible))
            {
                if (view is TextView shown && shown.Text?.Trim() == text)
                    return view;
                if (view is ViewGroup group && Showing(Enumerable.Range(0, group.ChildCount).Select(group.GetChildAt), text) is View found)
                    return found;
            }
            return null;
        }

        public static void Type(string id, string text)
        {
            View<TextView>(id).Text = text;
            Settle();
        }

        /// <summary>
        /// The visible texts of the screen, as the host prints them.
        /// </summary>
        public static string Shown => AppHost.Dump();

        /// <summary>
        /// Runs the app until that screen is on top (work a background service does takes a while).
        /// </summary>
        public static void WaitFor(Type activity)
        {
            var clock = Stopwatch.StartNew();
            while (AppHost.CurrentActivity?.GetType() != activity && clock.ElapsedMilliseconds < 20000)
            {
                Thread.Sleep(100);
                Settle();
            }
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
    /// Counts the app's HTTP requests that have not been answered yet.
    /// </summary>
    internal class Requests : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
    {
        private static int inFlight;

        public static int InFlight => Volatile.Read(ref inFlight);

        public void OnNext(DiagnosticListener listener)
        {
            if (listener.Name == "HttpHandlerDiagnosticListener")
                listener.Subscribe(this);
        }

        public void OnNext(KeyValuePair<string, object> value)
        {
            if (value.Key == "System.Net.Http.Request")
                Interlocked.Increment(ref inFlight);
            else if (value.Key == "System.Net.Http.Response")
                Interlocked.Decrement(ref inFlight);
        }

        public void OnCompleted() { }
        public void OnError(Exception error) { }
    }

    /// <summary>
    /// The app's own platform services that the test device does not stand for.
    /// </summary>
    public class AppServicesModule : NinjectModule
    {
        public override void Load()
        {
            Bind<IFirebaseRemoteConfig>().To<FirebaseRemoteConfigService>();
            Bind<INotificationTopic>().To<NotificationSubscribe>();
            Bind<IRegisterDocumentToPushNotification>().To<RegisterDocumentToPushNotification>();
            Bind<ISimpleStorageService>().To<SimpleStorageService>();
            Bind<IPagerError>().To<PagerErrorManager>();
            Bind<ISessionUser>().To<SessionUser>();
            Bind<ICheckForInternetConnection>().To<CheckForInternetConnection>();
            Bind<ICustomHttpClientHandler>().To<CustomAndroidClientHandler>();
            Bind<IGenericHttpClientHandler>().To<GenericAndroidClientHandler>();
        }
    }
}
