// Stand-in for the SpanTypes values (Android.Text.SpanTypes).
using System;

namespace Android.Text
{
    [Flags]
    public enum SpanTypes
    {
        ExclusiveExclusive = 33,
        ExclusiveInclusive = 34,
    }
}
