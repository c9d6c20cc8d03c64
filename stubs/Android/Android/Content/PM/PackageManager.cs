// Stand-in for android.content.pm.PackageManager: knows one package, the app's own.
using System;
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

        // Only the app itself can be launched; other packages are not installed.
        public Intent GetLaunchIntentForPackage(string packageName)
        {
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
