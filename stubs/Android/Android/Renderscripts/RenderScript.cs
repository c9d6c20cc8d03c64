// Stand-in for the renderscript namespace one file imports (nothing of it is used).
namespace Android.Renderscripts
{
    internal static class RenderScript
    {
    }
}
