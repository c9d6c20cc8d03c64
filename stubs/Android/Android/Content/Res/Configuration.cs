// Stand-in for android.content.res.Configuration: a portrait phone in the app's locale.
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/Configuration", DoNotGenerateAcw = true)]
    public sealed class Configuration : Java.Lang.Object
    {
    }
}
