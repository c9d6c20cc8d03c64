// Stand-in for the FromHtmlOptions values (Android.Text.FromHtmlOptions).
using System;

namespace Android.Text
{
    [Flags]
    public enum FromHtmlOptions
    {
        ModeLegacy = 0,
    }
}
