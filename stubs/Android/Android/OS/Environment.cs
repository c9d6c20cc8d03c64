// Stand-in for android.os.Environment: storage folders under the host's data folder (AppHost.DataDir).
using System.IO;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Environment", DoNotGenerateAcw = true)]
    public class Environment : Java.Lang.Object
    {
        public static string DirectoryDownloads => "Download";
        public static string DirectoryPictures => "Pictures";

        public static Java.IO.File ExternalStorageDirectory => Dir(Path.Combine(Android.App.AppHost.DataDir, "sdcard"));

        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            return Dir(Path.Combine(Android.App.AppHost.DataDir, "sdcard", type ?? ""));
        }

        static Java.IO.File Dir(string path)
        {
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }
    }
}
