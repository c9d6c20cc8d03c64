// Stand-in for the GravityFlags values (Android.Views.GravityFlags).
using System;

namespace Android.Views
{
    [Flags]
    public enum GravityFlags
    {
        Left = 3,
        Right = 5,
        Top = 48,
        Bottom = 80,
        CenterVertical = 16,
        Center = 17,
        Start = 8388611,
        End = 8388613,
        Fill = 119,
    }
}
