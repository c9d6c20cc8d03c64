// Stand-in for android.content.SharedPreferences$Editor (Android.Content.ISharedPreferencesEditor): the interface as a type only.
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/SharedPreferences$Editor", "", "Android.Content.ISharedPreferencesEditorInvoker")]
    public interface ISharedPreferencesEditor : IJavaObject
    {
    }
}
