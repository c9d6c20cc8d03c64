// Stand-in for the ActivityFlags values (Android.Content.ActivityFlags).
using System;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 1,
        NoHistory = 0x40000000,
        SingleTop = 0x20000000,
        NewTask = 0x10000000,
        ClearTop = 0x4000000,
        ForwardResult = 0x2000000,
        ExcludeFromRecents = 0x800000,
        ReorderToFront = 0x20000,
        ClearTask = 0x8000,
    }
}
