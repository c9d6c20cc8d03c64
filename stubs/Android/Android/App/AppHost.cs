// The host seam of the Android stand-in: what the Android system does for an app, for a console host to
// drive. AppHost.Start makes the [Application] class and calls OnCreate; Launch starts the MainLauncher
// activity. StartActivity, Finish, SetResult, services and broadcasts come here; each change is posted to
// the main loop, which the host drains (RunPending, RunUntilIdle). An intent no activity of the app takes
// brings an outside app to the front (OutsideApp) until it answers (AnswerExternal) or Back closes it. The
// host acts for the user through Back, Up, SelectMenuItem, OpenUri, TapNotification, Broadcast, TypeInto and
// the views themselves (PerformClick...), and shows the screen with Dump. Settings: DataDir (env
// ANDROID_DATA_DIR), ResourceDir (env ANDROID_RES_DIR), PackageName and VersionName (from AndroidManifest.xml
// beside the app), GrantPermissions.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public static partial class AppHost
    {
        static readonly List<Activity> stack = new List<Activity>();
        static readonly List<View> windows = new List<View>();
        static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter, Context Context)> receivers = new List<(BroadcastReceiver, IntentFilter, Context)>();
        static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service>();
        static readonly List<Intent> externalIntents = new List<Intent>();
        static List<Type> appTypes;
        static string packageName, versionName;
        static Content.Res.Resources resources;

        // Settings

        public static string DataDir { get; set; } = System.Environment.GetEnvironmentVariable("ANDROID_DATA_DIR")
            ?? Path.Combine(AppContext.BaseDirectory, "android-data");

        public static string ResourceDir { get; set; } = System.Environment.GetEnvironmentVariable("ANDROID_RES_DIR")
            ?? Path.Combine(AppContext.BaseDirectory, "Resources");

        public static string ManifestPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml");

        public static string PackageName {
            get => packageName ??= ManifestAttribute("package") ?? "app";
            set => packageName = value;
        }

        public static string VersionName {
            get => versionName ??= ManifestAttribute(ResourceTableNs + "versionName") ?? "1.0";
            set => versionName = value;
        }

        static readonly XNamespace ResourceTableNs = Content.Res.ResourceTable.AndroidNs;

        static string ManifestAttribute(XName name)
        {
            return File.Exists(ManifestPath) ? (string) XDocument.Load(ManifestPath).Root.Attribute(name) : null;
        }

        // The app's Resource class, when not found through its ResourceDesignerAttribute.
        public static Type ResourceClass { get; set; }

        // Whether the stand-in device grants the permissions the app asks for.
        public static bool GrantPermissions { get; set; } = true;

        // Where toasts, dialogs, notifications and outside intents are reported.
        public static TextWriter Output { get; set; } = Console.Out;

        // State

        public static Application Application { get; private set; }

        internal static Content.Res.Resources Resources => resources ??= new Content.Res.Resources();

        public static IReadOnlyList<Activity> Activities => stack.ToArray();

        // The activity on top that is not finishing, or null when none is left (the app has ended).
        public static Activity CurrentActivity => stack.LastOrDefault(a => !a.IsFinishing);

        // Dialogs, snackbars and popups shown above the top activity, lowest first (those of an activity
        // behind it come back with it).
        public static IReadOnlyList<View> Windows => windows.Where(w => OwnerOf(w) is var owner && (owner == null || owner == CurrentActivity)).ToArray();

        static Activity OwnerOf(View window) => window is DialogWindow dialog ? dialog.Owner : Dialog.FindActivity(window.Context);

        // The window roots the user's touch reaches, top first: the windows above the top activity down to the
        // first dialog (a dialog takes the touches, not what lies under it), then the activity's when no dialog is shown.
        public static IReadOnlyList<View> Reachable {
            get {
                var shown = Windows.Reverse().ToList();
                var dialog = shown.FindIndex(w => w is DialogWindow);
                if (dialog >= 0)
                    return shown.Take(dialog + 1).ToArray();
                if (CurrentActivity != null)
                    shown.Add(CurrentActivity.Window.DecorView);
                return shown;
            }
        }

        public static Type LauncherActivity => AppTypes.FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t)
            && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);

        // Intents that no activity of the app handles (a browser, the dialer, a share sheet...), oldest first.
        public static IReadOnlyList<Intent> ExternalIntents => externalIntents.ToArray();

        // The intent of the outside app in front of the app (a browser, the camera...), null when the app is in front.
        public static Intent OutsideApp { get; private set; }

        // The activity that started the outside app for a result, and its request code.
        static (Activity Caller, int RequestCode) externalRequest;

        // The outside app in front answers and closes: the app's top activity starts again, the result goes to the
        // activity that asked for one, and the top activity resumes (as the app coming back does). The store's OK on
        // a market://details?id=PKG page installs PKG.
        public static void AnswerExternal(Result resultCode, Intent data = null)
        {
            var page = OutsideApp?.Data;
            if (resultCode == Result.Ok && page?.Scheme == "market" && page.Host == "details" && page.GetQueryParameter("id") is string installed)
                PackageManager.Install(installed);
            var (caller, requestCode) = externalRequest;
            externalRequest = default;
            OutsideApp = null;
            Post(() => ComeBack(CurrentActivity, caller, requestCode, resultCode, data));
        }

        public static IDictionary<int, Notification> Notifications { get; } = new SortedDictionary<int, Notification>();

        public static string LastToast { get; internal set; }

        internal static IBinder WindowToken { get; } = new Android.OS.Binder();

        static MessageQueue Queue => Looper.MainLooper.Queue;

        internal static void Post(Action action, long delayMillis = 0) => Queue.Enqueue(action, delayMillis);

        internal static void Print(string line)
        {
            lock (Output)
                Output.WriteLine(line);
        }

        // The app's classes: those of the application's assembly and of the assemblies it references.
        static IEnumerable<Type> AppTypes {
            get {
                if (appTypes == null && Application != null) {
                    var asm = Application.GetType().Assembly;
                    appTypes = asm.GetTypes().Where(t => !t.IsAbstract && typeof(Java.Lang.Object).IsAssignableFrom(t)).ToList();
                }
                return appTypes ?? Enumerable.Empty<Type>();
            }
        }

        // Start: makes the application (the [Application] subclass of Application in appAssembly) and runs OnCreate.
        public static Application Start(Assembly appAssembly)
        {
            Looper.SetMainThread();
            System.Threading.SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext());
            var type = appAssembly.GetTypes().FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && !t.IsAbstract
                && t.GetCustomAttribute<ApplicationAttribute>() != null)
                ?? appAssembly.GetTypes().FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && !t.IsAbstract);
            var app = type == null ? new Application() : (Application) NewObject(type);
            Application = app;
            appTypes = null;
            app.OnCreate();
            return app;
        }

        // An app object made as Android makes it: through its default constructor, else its
        // (IntPtr, JniHandleOwnership) one with a new Java instance.
        internal static object NewObject(Type type)
        {
            var ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (ctor != null)
                return ctor.Invoke(null);
            var handle = Android.Runtime.JniHandles.NewObject(Android.Runtime.JNIEnv.GetJniName(type));
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { handle, Android.Runtime.JniHandleOwnership.TransferLocalRef }, null);
        }

        // Starts the MainLauncher activity, as tapping the app's icon does.
        public static void Launch()
        {
            var launcher = LauncherActivity ?? throw new InvalidOperationException("The app has no MainLauncher activity");
            var intent = new Intent(Intent.ActionMain).AddCategory(Intent.CategoryLauncher).SetClass(Application, launcher);
            intent.AddFlags(ActivityFlags.NewTask);
            StartActivity(Application, intent, -1, null);
        }

        // The main loop

        // Runs every post that is due; returns how many ran.
        public static int RunPending() => Queue.RunPending();

        // Runs posts, skipping the clock ahead to delayed ones due within maxSkipMillis, until none is left.
        public static int RunUntilIdle(long maxSkipMillis = 10000)
        {
            int ran = 0;
            while (true) {
                ran += Queue.RunPending();
                if (!Queue.SkipToNext(maxSkipMillis))
                    return ran;
            }
        }

        // Waits up to timeoutMillis for work posted from another thread; true if some is due.
        public static bool WaitForWork(int timeoutMillis) => Queue.WaitForWork(timeoutMillis);

        // Activities

        internal static void StartActivity(Context from, Intent intent, int requestCode, Bundle options)
        {
            var caller = from as Activity;
            intent = new Intent(intent);
            Post(() => Launch(caller, intent, requestCode));
        }

        static Type ResolveActivity(Intent intent)
        {
            if (intent.Package != null && intent.Package != PackageName)
                return null;
            var type = intent.Component?.Type ?? (intent.Component == null ? null
                : AppTypes.FirstOrDefault(t => Android.Runtime.JNIEnv.GetJniName(t).Replace('/', '.') == intent.Component.ClassName
                    || t.FullName == intent.Component.ClassName));
            if (type != null || intent.Component != null)
                return type;
            var categories = intent.Categories ?? new string[0];
            return AppTypes.Where(t => typeof(Activity).IsAssignableFrom(t))
                .FirstOrDefault(t => t.GetCustomAttributes<IntentFilterAttribute>().Any(f => Matches(f, intent, categories.Concat(new[] { Intent.CategoryDefault }))));
        }

        static bool Matches(IntentFilterAttribute filter, Intent intent, IEnumerable<string> categories)
        {
            if (intent.Action == null || !filter.Actions.Contains(intent.Action))
                return false;
            var accepted = filter.Categories ?? new string[0];
            if (!categories.Distinct().All(c => accepted.Contains(c)))
                return false;
            var schemes = (filter.DataSchemes ?? new string[0]).Concat(filter.DataScheme == null ? new string[0] : new[] { filter.DataScheme }).ToList();
            var data = intent.Data;
            if (data == null)
                return schemes.Count == 0;
            if (!schemes.Contains(data.Scheme))
                return false;
            var hosts = (filter.DataHosts ?? new string[0]).Concat(filter.DataHost == null ? new string[0] : new[] { filter.DataHost }).ToList();
            if (hosts.Count > 0 && !hosts.Contains(data.Host))
                return false;
            var prefixes = (filter.DataPathPrefixes ?? new string[0]).Concat(filter.DataPathPrefix == null ? new string[0] : new[] { filter.DataPathPrefix }).ToList();
            return prefixes.Count == 0 || prefixes.Any(p => (data.Path ?? "").StartsWith(p));
        }

        static void Launch(Activity caller, Intent intent, int requestCode)
        {
            if (intent.Action == Intent.ActionChooser && intent.GetParcelableExtra(Intent.ExtraIntent) is Intent target)
                intent = target;
            var type = ResolveActivity(intent);
            if (type == null) {
                externalIntents.Add(intent);
                externalRequest = requestCode >= 0 ? (caller, requestCode) : default;
                OutsideApp = intent;
                Print("[intent] " + intent);
                var left = CurrentActivity;
                Pause(left);
                if (left?.State == LifecycleState.Paused)
                    left.Perform(LifecycleState.Stopped);
                return;
            }
            OutsideApp = null;
            externalRequest = default;
            var attr = type.GetCustomAttribute<ActivityAttribute>();
            var mode = attr?.LaunchMode ?? LaunchMode.Multiple;
            var flags = intent.Flags;
            var resultTo = requestCode >= 0 ? caller : null;
            if ((flags & ActivityFlags.ForwardResult) != 0 && caller != null) {
                resultTo = caller.ResultTo;
                requestCode = caller.RequestCode;
            }
            if ((flags & ActivityFlags.NewTask) != 0 && (flags & ActivityFlags.ClearTask) != 0) {
                foreach (var a in stack.ToArray())
                    Destroy(a, false);
            }
            var existing = stack.LastOrDefault(a => a.GetType() == type && !a.IsFinishing);
            var top = CurrentActivity;
            bool reuse = existing != null && (
                (flags & ActivityFlags.ClearTop) != 0 && ((flags & ActivityFlags.SingleTop) != 0 || mode != LaunchMode.Multiple)
                || mode == LaunchMode.SingleTask || mode == LaunchMode.SingleInstance
                || (flags & ActivityFlags.ReorderToFront) != 0
                || existing == top && (mode == LaunchMode.SingleTop || (flags & ActivityFlags.SingleTop) != 0));
            if (existing != null && (flags & ActivityFlags.ClearTop) != 0 || reuse && (flags & ActivityFlags.ReorderToFront) == 0) {
                foreach (var a in stack.Skip(stack.IndexOf(existing) + 1).ToArray())
                    Destroy(a, false);
                if (!reuse)
                    Destroy(existing, false);
            }
            if (reuse) {
                if ((flags & ActivityFlags.ReorderToFront) != 0 && existing != CurrentActivity) {
                    Pause(CurrentActivity);
                    stack.Remove(existing);
                    stack.Add(existing);
                }
                Pause(existing);
                existing.Intent = intent;
                existing.DeliverNewIntent(intent);
                Resume(existing);
                StopBelow(existing);
                return;
            }
            var activity = (Activity) NewObject(type);
            activity.Attach(Application);
            activity.Intent = intent;
            activity.ResultTo = resultTo;
            activity.RequestCode = requestCode;
            var previous = CurrentActivity;
            Pause(previous);
            stack.Add(activity);
            activity.Perform(LifecycleState.Created);
            if (activity.IsFinishing)
                return;
            activity.Perform(LifecycleState.Started);
            if (activity.IsFinishing)
                return;
            activity.Perform(LifecycleState.Resumed);
            StopBelow(activity);
        }

        static void Pause(Activity activity)
        {
            if (activity != null && activity.State == LifecycleState.Resumed)
                activity.Perform(LifecycleState.Paused);
        }

        static void Resume(Activity activity)
        {
            if (activity == null || activity.IsFinishing)
                return;
            if (activity.State == LifecycleState.Stopped || activity.State == LifecycleState.Created)
                activity.Perform(LifecycleState.Started);
            if (activity.State != LifecycleState.Resumed)
                activity.Perform(LifecycleState.Resumed);
        }

        // Activities under the top one are stopped; one marked NoHistory is finished once left.
        static void StopBelow(Activity top)
        {
            foreach (var a in stack.ToArray()) {
                if (a == top || a.IsFinishing)
                    continue;
                if (a.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true) {
                    a.IsFinishing = true;
                    Destroy(a, false);
                    continue;
                }
                Pause(a);
                if (a.State == LifecycleState.Paused)
                    a.Perform(LifecycleState.Stopped);
            }
        }

        internal static void Finish(Activity activity)
        {
            if (activity.IsFinishing)
                return;
            activity.IsFinishing = true;
            Post(() => Destroy(activity, true));
        }

        // Takes an activity down; when it was on top, its result goes to the one that asked for it and the
        // activity below comes back.
        static void Destroy(Activity activity, bool resumeNext)
        {
            if (activity.State == LifecycleState.Destroyed || !stack.Contains(activity))
                return;
            activity.IsFinishing = true;
            bool wasTop = stack.LastOrDefault() == activity;
            Pause(activity);
            if (activity.State == LifecycleState.Paused || activity.State == LifecycleState.Started)
                activity.Perform(LifecycleState.Stopped);
            stack.Remove(activity);
            foreach (var w in windows.ToArray())
                if (w is DialogWindow d && d.Owner == activity)
                    windows.Remove(w);
            activity.Perform(LifecycleState.Destroyed);
            ComeBack(wasTop && resumeNext ? CurrentActivity : null, activity.ResultTo, activity.RequestCode, activity.ResultCode, activity.ResultData);
        }

        // The activity below starts again, the result goes to the activity that asked for it, then the one below
        // resumes (as on Android).
        static void ComeBack(Activity next, Activity resultTo, int requestCode, Result resultCode, Intent data)
        {
            if (next != null && (next.State == LifecycleState.Stopped || next.State == LifecycleState.Created))
                next.Perform(LifecycleState.Started);
            if (resultTo != null && requestCode >= 0 && stack.Contains(resultTo))
                resultTo.DeliverResult(requestCode, resultCode, data);
            Resume(next);
        }

        internal static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            var results = permissions.Select(p => activity.CheckSelfPermission(p)).ToArray();
            Post(() => activity.DeliverPermissions(requestCode, permissions, results));
        }

        // What the user does

        // The back key: closes the outside app in front (cancelled), else cancels the top dialog if it can be
        // cancelled, else goes to the top activity.
        public static void Back()
        {
            if (OutsideApp != null) {
                AnswerExternal(Result.Canceled);
                return;
            }
            var dialog = Windows.LastOrDefault() as DialogWindow;
            if (dialog != null) {
                dialog.Back();
                return;
            }
            CurrentActivity?.PressBack();
        }

        // The options menu of the top activity (made when first asked for, after each InvalidateOptionsMenu).
        public static IMenu OptionsMenu {
            get {
                var activity = CurrentActivity;
                if (activity == null)
                    return null;
                if (activity.OptionsMenu == null) {
                    var menu = new MenuBuilder(activity);
                    activity.OptionsMenu = activity.CreateOptionsMenu(menu) ? menu : new MenuBuilder(activity);
                }
                return activity.OptionsMenu;
            }
        }

        // Picks an item of the options menu (Android.Resource.Id.Home is the Up button).
        public static bool SelectMenuItem(int itemId)
        {
            var activity = CurrentActivity;
            if (activity == null)
                return false;
            var item = OptionsMenu.FindItem(itemId) ?? new MenuItemImpl(activity, itemId, null);
            return activity.SelectOptionsItem(item);
        }

        // Picks the shown item of the options menu with this id name or title; false when there is none.
        public static bool SelectMenuItem(string idNameOrTitle)
        {
            var item = MenuItems.FirstOrDefault(i => i.IsEnabled && (Content.Res.ResourceTable.NameOf(i.ItemId) == idNameOrTitle
                || string.Equals(i.TitleFormatted?.ToString(), idNameOrTitle, StringComparison.OrdinalIgnoreCase)));
            if (item != null)
                SelectMenuItem(item.ItemId);
            return item != null;
        }

        static IEnumerable<IMenuItem> MenuItems {
            get {
                var menu = OptionsMenu;
                for (int i = 0; i < (menu?.Size() ?? 0); i++)
                    if (menu.GetItem(i).IsVisible)
                        yield return menu.GetItem(i);
            }
        }

        public static bool Up() => SelectMenuItem(Android.Resource.Id.Home);

        // Opens a link as another app would (ACTION_VIEW, new task): the app's deep link activity takes it.
        public static void OpenUri(string uri)
        {
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri)).AddCategory(Intent.CategoryBrowsable);
            intent.AddFlags(ActivityFlags.NewTask);
            StartActivity(Application, intent, -1, null);
        }

        // Taps a notification: its content intent is sent.
        public static bool TapNotification(int id)
        {
            if (!Notifications.TryGetValue(id, out var n) || n.ContentIntent == null)
                return false;
            n.ContentIntent.Send();
            if ((n.Flags & NotificationFlags.AutoCancel) != 0)
                Notifications.Remove(id);
            return true;
        }

        // The view with this id (its name in the app's Resource.Id, else in Android.Resource.Id) in the top window,
        // else in those under it and the activity: one that is shown first, else any.
        public static View FindView(string idName)
        {
            var id = Content.Res.ResourceTable.IdOf("id", idName);
            if (id == 0)
                id = Content.Res.ResourceTable.IdOf("android:id", idName);
            if (id == 0)
                return null;
            var roots = Windows.Reverse().Append(CurrentActivity?.Window.DecorView).Where(r => r != null).ToList();
            return roots.Select(r => FindShown(r, v => v.Id == id)).FirstOrDefault(v => v != null)
                ?? roots.Select(r => r.FindViewById(id)).FirstOrDefault(v => v != null);
        }

        // The first shown view of the tree, the root before its children, that matches.
        public static View FindShown(View view, Func<View, bool> match)
        {
            if (view.Visibility != ViewStates.Visible)
                return null;
            if (match(view))
                return view;
            if (view is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    if (FindShown(group.GetChildAt(i), match) is View found)
                        return found;
            return null;
        }

        // The keyboard: the field's text is cleared, then each key goes in at the cursor, so the text watchers
        // see each key as on a device.
        public static void TypeInto(TextView field, string text)
        {
            field.Text = "";
            foreach (var key in text)
                field.Enter(key.ToString());
        }

        // Windows above the activity

        internal static void ShowWindow(View root)
        {
            if (!windows.Contains(root))
                windows.Add(root);
        }

        internal static void HideWindow(View root) => windows.Remove(root);

        // Services

        internal static ComponentName StartService(Context from, Intent intent)
        {
            var type = intent.Component?.Type ?? AppTypes.FirstOrDefault(t => typeof(Service).IsAssignableFrom(t)
                && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)));
            if (type == null)
                return null;
            Post(() => {
                var service = GetService(type);
                service.DispatchStart(intent, service.NextStartId());
            });
            return new ComponentName(from, type);
        }

        // The running instance of a service class, made and created if needed.
        public static Service GetService(Type type)
        {
            if (!services.TryGetValue(type, out var service)) {
                service = (Service) NewObject(type);
                service.Attach(Application);
                services[type] = service;
                service.DispatchCreate();
            }
            return service;
        }

        internal static bool StopService(Intent intent)
        {
            var type = intent.Component?.Type;
            if (type == null || !services.ContainsKey(type))
                return false;
            Post(() => DestroyService(type));
            return true;
        }

        internal static void DestroyService(Type type)
        {
            if (services.TryGetValue(type, out var service)) {
                services.Remove(type);
                service.DispatchDestroy();
                // As Android cleans up after a destroyed service: the receivers it left registered go with it.
                receivers.RemoveAll(r => r.Context == service);
            }
        }

        // Broadcasts: to receivers registered with a matching filter and to the app's receiver classes whose
        // [IntentFilter] (or explicit component) matches.

        internal static Intent RegisterReceiver(Context context, BroadcastReceiver receiver, IntentFilter filter)
        {
            receivers.Add((receiver, filter, context));
            return null;
        }

        internal static void UnregisterReceiver(BroadcastReceiver receiver)
        {
            if (receivers.RemoveAll(r => r.Receiver == receiver) == 0)
                throw new Java.Lang.IllegalArgumentException("Receiver not registered: " + receiver);
        }

        // The system sends a broadcast (BOOT_COMPLETED...).
        public static void Broadcast(Intent intent) => SendBroadcast(Application, intent);

        internal static void SendBroadcast(Context from, Intent intent)
        {
            intent = new Intent(intent);
            // The registered receivers are those registered when it is sent, as Android finds them.
            var registered = receivers.Where(r => r.Filter.Matches(intent)).Select(r => r.Receiver).ToList();
            Post(() => {
                var targets = new List<BroadcastReceiver>();
                var explicitType = intent.Component == null ? null : ResolveActivity(intent);
                if (explicitType != null) {
                    targets.Add((BroadcastReceiver) NewObject(explicitType));
                } else {
                    targets.AddRange(registered);
                    targets.AddRange(AppTypes.Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t)
                        && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)))
                        .Select(t => (BroadcastReceiver) NewObject(t)));
                }
                foreach (var r in targets)
                    r.OnReceive(Application, intent);
            });
        }

        // The screen as text: the top activity's title, options menu and visible views, then the windows above it;
        // the outside app's intent while it is in front.

        public static string Dump()
        {
            var sb = new StringBuilder();
            var activity = CurrentActivity;
            if (OutsideApp != null)
                return "== outside app: " + OutsideApp + System.Environment.NewLine;
            if (activity == null)
                return "(no activity)";
            sb.AppendLine("== " + activity.GetType().Name + (ScreenTitle(activity) is string t ? ": " + t : ""));
            foreach (var item in MenuItems)
                sb.AppendLine("  MenuItem#" + (Content.Res.ResourceTable.NameOf(item.ItemId) ?? item.ItemId.ToString()) + " \"" + item.TitleFormatted + "\""
                    + (item.IsEnabled ? "" : " (disabled)"));
            Dump(activity.Window.DecorView, sb, 1);
            foreach (var w in Windows) {
                sb.AppendLine("-- " + (w is DialogWindow ? "dialog" : "window"));
                Dump(w, sb, 1);
            }
            return sb.ToString();
        }

        static string ScreenTitle(Activity activity) => (activity as IActionBarHost)?.ActionBarTitle ?? activity.Title;

        static void Dump(View view, StringBuilder sb, int depth)
        {
            if (view.Visibility != ViewStates.Visible)
                return;
            var line = Describe(view);
            if (line != null)
                sb.Append(' ', depth * 2).AppendLine(line);
            if (view is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    Dump(group.GetChildAt(i), sb, line == null ? depth : depth + 1);
        }

        // One line for a view: its class, id and what it shows; null for an unnamed plain container.
        public static string Describe(View view)
        {
            var id = view.Id == View.NoId ? null : Content.Res.ResourceTable.NameOf(view.Id);
            var parts = new List<string> { view.GetType().Name + (id == null ? "" : "#" + id) };
            if (view is TextView text) {
                if (!string.IsNullOrEmpty(text.Text))
                    parts.Add("\"" + text.Text.Replace("\n", "\\n") + "\"");
                else if (!string.IsNullOrEmpty(text.Hint))
                    parts.Add("hint=\"" + text.Hint + "\"");
            }
            if (view is ICheckable checkable)
                parts.Add(checkable.Checked ? "[x]" : "[ ]");
            if (view is DatePicker date)
                parts.Add(new DateTime(date.Year, date.Month + 1, date.DayOfMonth).ToString("yyyy-MM-dd"));
            if (view is TimePicker time)
                parts.Add(time.Hour.ToString("00") + ":" + time.Minute.ToString("00"));
            if (view is ImageView image && image.Drawable != null)
                parts.Add("img=" + image.Drawable);
            if (!view.Enabled)
                parts.Add("(disabled)");
            if (view.HasOnClickListeners)
                parts.Add("(clickable)");
            if (id == null && parts.Count == 1 && view is ViewGroup)
                return null;
            return string.Join(" ", parts);
        }
    }
}
