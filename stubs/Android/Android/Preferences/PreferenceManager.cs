// Stand-in for android.preference.PreferenceManager: the app's default shared preferences
// ("<package>_preferences").
using Android.Content;
using Android.Runtime;

namespace Android.Preferences
{
    [Register("android/preference/PreferenceManager", DoNotGenerateAcw = true)]
    public class PreferenceManager : Java.Lang.Object
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context)
        {
            return (context ?? Android.App.AppHost.Application).GetSharedPreferences(Android.App.AppHost.PackageName + "_preferences", FileCreationMode.Private);
        }
    }
}
