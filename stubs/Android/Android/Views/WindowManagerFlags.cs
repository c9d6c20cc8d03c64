// Stand-in for the WindowManagerFlags values (Android.Views.WindowManagerFlags).
using System;

namespace Android.Views
{
    [Flags]
    public enum WindowManagerFlags
    {
        LayoutNoLimits = 512,
        TranslucentStatus = 67108864,
        DrawsSystemBarBackgrounds = unchecked((int) 0x80000000),
    }
}
