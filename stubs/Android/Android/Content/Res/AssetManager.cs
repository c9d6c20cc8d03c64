// Stand-in for android.content.res.AssetManager: a plain handle (the app opens no asset through it).
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/AssetManager", DoNotGenerateAcw = true)]
    public sealed class AssetManager : Java.Lang.Object
    {
        internal AssetManager()
        {
        }
    }
}
