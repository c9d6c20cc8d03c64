// Stand-in for the ShowAsAction values (Android.Views.ShowAsAction).
using System;

namespace Android.Views
{
    [Flags]
    public enum ShowAsAction
    {
        Never = 0,
        Always = 2,
    }
}
