// Stand-in for the StartCommandFlags values (Android.App.StartCommandFlags).
using System;

namespace Android.App
{
    [Flags]
    public enum StartCommandFlags
    {
        Redelivery = 1,
        Retry = 2,
    }
}
