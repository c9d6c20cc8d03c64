// Stand-in for android.content.Context: the app's environment. Every context shares the one application's
// services: its resources, its data folder (shared preferences, files, cache under AppHost.DataDir), the
// system services, and the host (AppHost), which starts activities and services and delivers broadcasts.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public partial class Context : Java.Lang.Object
    {
        public const string AccountService = "account";
        public const string ActivityService = "activity";
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";
        public const string LocationService = "location";
        public const string NotificationService = "notification";
        public const string PowerService = "power";
        public const string WindowService = "window";

        static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object>();

        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual Context ApplicationContext => AppHost.Application;

        public virtual Resources Resources => AppHost.Resources;

        public virtual string PackageName => AppHost.PackageName;

        public virtual ApplicationInfo ApplicationInfo => ApplicationInfo.ForApp;

        public virtual PackageManager PackageManager => PackageManager.ForApp;

        public virtual ContentResolver ContentResolver => ContentResolver.ForApp;

        public virtual Looper MainLooper => Looper.MainLooper;

        public virtual Resources.Theme Theme => theme ??= Resources.NewTheme();

        Resources.Theme theme;

        public virtual void SetTheme(int resid) => Theme.ApplyStyle(resid, true);

        public string GetString(int resId) => Resources.GetString(resId);

        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Resources.GetString(resId, formatArgs);

        public Drawable GetDrawable(int id) => Resources.GetDrawable(id);

        public TypedArray ObtainStyledAttributes(int[] attrs) => Theme.ObtainStyledAttributes(attrs);

        public TypedArray ObtainStyledAttributes(int resid, int[] attrs) => Theme.ObtainStyledAttributes(resid, attrs);

        public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs) => Theme.ObtainStyledAttributes(set, attrs, 0, 0);

        public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes)
        {
            return Theme.ObtainStyledAttributes(set, attrs, defStyleAttr, defStyleRes);
        }

        // System services: one of each for the whole app.
        public virtual Java.Lang.Object GetSystemService(string name)
        {
            lock (services) {
                if (services.TryGetValue(name, out var service))
                    return service;
                service = NewSystemService(name);
                if (service != null)
                    services[name] = service;
                return service;
            }
        }

        static Java.Lang.Object NewSystemService(string name)
        {
            switch (name) {
            case NotificationService:
                return new NotificationManager();
            case ConnectivityService:
                return new Android.Net.ConnectivityManager();
            case InputMethodService:
                return new Android.Views.InputMethods.InputMethodManager();
            case ActivityService:
                return new ActivityManager();
            case PowerService:
                return new PowerManager();
            case WindowService:
                return new Android.Views.WindowManagerImpl();
            case LayoutInflaterService:
                return new Android.Views.LayoutInflater(AppHost.Application);
            default:
                return null;
            }
        }

        // Activities, services and broadcasts go through the host.

        public virtual void StartActivity(Intent intent) => AppHost.StartActivity(this, intent, -1, null);

        public virtual void StartActivity(Intent intent, Bundle options) => AppHost.StartActivity(this, intent, -1, options);

        public void StartActivity(Type type) => StartActivity(new Intent(this, type));

        public virtual ComponentName StartService(Intent service) => AppHost.StartService(this, service);

        public virtual bool StopService(Intent name) => AppHost.StopService(name);

        public virtual void SendBroadcast(Intent intent) => AppHost.SendBroadcast(this, intent);

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => AppHost.RegisterReceiver(this, receiver, filter);

        public virtual void UnregisterReceiver(BroadcastReceiver receiver) => AppHost.UnregisterReceiver(receiver);

        // Permissions: the stand-in device grants what the host lets it (AppHost.GrantPermissions).
        public virtual Permission CheckSelfPermission(string permission) => AppHost.GrantPermissions ? Permission.Granted : Permission.Denied;

        // Storage: <DataDir>/<package>/...

        internal static string AppDir(string sub)
        {
            var dir = Path.Combine(AppHost.DataDir, AppHost.PackageName, sub);
            Directory.CreateDirectory(dir);
            return dir;
        }

        public virtual ISharedPreferences GetSharedPreferences(string name, [GeneratedEnum] FileCreationMode mode) => SharedPreferencesImpl.Get(name);

        public virtual Java.IO.File CacheDir => new Java.IO.File(AppDir("cache"));

        public virtual Java.IO.File GetExternalFilesDir(string type) => new Java.IO.File(AppDir(Path.Combine("external", "files", type ?? "")));
    }
}
