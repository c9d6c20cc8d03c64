// Stand-in for the Xamarin.Zendrive namespace one file imports (nothing of it is used; the SDK's types are
// in Com.Zendrive.Sdk).
namespace Xamarin.Zendrive
{
    internal static class ZendriveBinding
    {
    }
}
