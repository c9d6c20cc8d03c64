// Stand-in for android.content.SharedPreferences (Android.Content.ISharedPreferences): the interface as a type only.
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
    public interface ISharedPreferences : IJavaObject
    {
    }
}
