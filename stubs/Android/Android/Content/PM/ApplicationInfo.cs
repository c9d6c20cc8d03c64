// Stand-in for android.content.pm.ApplicationInfo: the app's package, uid and data folder.
using Android.Runtime;

namespace Android.Content.PM
{
    [Register("android/content/pm/ApplicationInfo", DoNotGenerateAcw = true)]
    public class ApplicationInfo : Java.Lang.Object
    {
        internal static ApplicationInfo ForApp => new ApplicationInfo {
            PackageName = Android.App.AppHost.PackageName,
            DataDir = System.IO.Path.Combine(Android.App.AppHost.DataDir, Android.App.AppHost.PackageName),
            Uid = 10001,
        };

        public string PackageName { get; set; }
        public string DataDir { get; set; }
        public int Uid { get; set; }
    }
}
