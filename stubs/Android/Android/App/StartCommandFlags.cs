// Stand-in for the StartCommandFlags values (Android.App.StartCommandFlags).
using System;

namespace Android.App
{
    [Flags]
    public enum StartCommandFlags
    {
    }
}
