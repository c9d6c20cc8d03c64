// Stand-in for the Base64Flags values (Android.Util.Base64Flags).
using System;

namespace Android.Util
{
    [Flags]
    public enum Base64Flags
    {
        Default = 0,
        NoPadding = 1,
        NoWrap = 2,
        UrlSafe = 8,
    }
}
