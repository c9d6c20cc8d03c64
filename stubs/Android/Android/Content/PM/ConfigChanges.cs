// Stand-in for the ConfigChanges values (Android.Content.PM.ConfigChanges).
using System;

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Locale = 4,
        KeyboardHidden = 32,
        Navigation = 64,
        Orientation = 128,
        ScreenSize = 1024,
        Density = 4096,
        FontScale = 0x40000000,
    }
}
