// Stand-in for the ActionBarDisplayOptions values (Android.Support.V7.App.ActionBarDisplayOptions).
using System;

namespace Android.Support.V7.App
{
    [Flags]
    public enum ActionBarDisplayOptions
    {
        UseLogo = 1,
        ShowHome = 2,
        HomeAsUp = 4,
        ShowTitle = 8,
        ShowCustom = 16,
    }
}
