// Stand-in for android.content.pm.PackageManager: knows the app's own package and the outside ones installed from
// the store, kept one a line in <AppHost.DataDir>/packages.
using System;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Android.Content.PM
{
    [Register("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
    public class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager ForApp = new PackageManager();

        PackageManager()
        {
        }

        protected PackageManager(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public PackageInfo GetPackageInfo(string packageName, [GeneratedEnum] PackageInfoFlags flags)
        {
            if (packageName != Android.App.AppHost.PackageName)
                throw new NameNotFoundException(packageName);
            return new PackageInfo { PackageName = packageName, VersionName = Android.App.AppHost.VersionName, VersionCode = 1 };
        }

        static string InstalledPath => Path.Combine(Android.App.AppHost.DataDir, "packages");

        static bool IsInstalled(string packageName) => File.Exists(InstalledPath) && File.ReadAllLines(InstalledPath).Contains(packageName);

        // The store installs a package (the user's OK on its market://details?id= page).
        internal static void Install(string packageName)
        {
            if (packageName == Android.App.AppHost.PackageName || IsInstalled(packageName))
                return;
            Directory.CreateDirectory(Android.App.AppHost.DataDir);
            File.AppendAllLines(InstalledPath, new[] { packageName });
        }

        // The app itself and the installed outside packages can be launched (an outside one comes to the front as an
        // outside app); others are not installed.
        public Intent GetLaunchIntentForPackage(string packageName)
        {
            if (IsInstalled(packageName))
                return new Intent(Intent.ActionMain) { Package = packageName }.AddCategory(Intent.CategoryLauncher).SetFlags(ActivityFlags.NewTask);
            var launcher = packageName == Android.App.AppHost.PackageName ? Android.App.AppHost.LauncherActivity : null;
            return launcher == null ? null : new Intent(Intent.ActionMain).AddCategory(Intent.CategoryLauncher)
                .SetComponent(new ComponentName(Android.App.AppHost.Application, launcher));
        }

        [Register("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name)
                : base(name)
            {
            }
        }
    }
}
