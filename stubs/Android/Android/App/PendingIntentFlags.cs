// Stand-in for the PendingIntentFlags values (Android.App.PendingIntentFlags).
using System;

namespace Android.App
{
    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 1073741824,
        Immutable = 67108864,
    }
}
