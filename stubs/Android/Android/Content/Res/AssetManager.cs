// Stand-in for android.content.res.AssetManager: files of the app's Assets folder (beside Resources).
using System.IO;
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/AssetManager", DoNotGenerateAcw = true)]
    public sealed class AssetManager : Java.Lang.Object
    {
        internal AssetManager()
        {
        }

        static string Root => Path.Combine(Path.GetDirectoryName(Android.App.AppHost.ResourceDir.TrimEnd('/')) ?? ".", "Assets");
    }
}
