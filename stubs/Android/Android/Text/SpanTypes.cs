// Stand-in for the SpanTypes values (Android.Text.SpanTypes).
using System;

namespace Android.Text
{
    [Flags]
    public enum SpanTypes
    {
        Mark = 1,
        Point = 2,
        Paragraph = 51,
        InclusiveExclusive = 17,
        InclusiveInclusive = 18,
        ExclusiveExclusive = 33,
        ExclusiveInclusive = 34,
        Composing = 256,
        Intermediate = 512,
    }
}
