// Stand-in for the PaintFlags values (Android.Graphics.PaintFlags).
using System;

namespace Android.Graphics
{
    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1,
        UnderlineText = 8,
        FakeBoldText = 32,
    }
}
