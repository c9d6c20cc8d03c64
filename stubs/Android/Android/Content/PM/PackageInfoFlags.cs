// Stand-in for the PackageInfoFlags values (Android.Content.PM.PackageInfoFlags).
using System;

namespace Android.Content.PM
{
    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 1,
        MetaData = 128,
        Permissions = 4096,
    }
}
