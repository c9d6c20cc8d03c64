// Stand-in for the window manager service (Context.WindowService).
namespace Android.Views
{
    internal sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }
}
