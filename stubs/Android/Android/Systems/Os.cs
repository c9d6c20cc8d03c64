// Stand-in for the android.system namespace one file imports (nothing of it is used).
namespace Android.Systems
{
    internal static class Os
    {
    }
}
