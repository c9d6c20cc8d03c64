// Stand-in for the InputTypes values (Android.Text.InputTypes).
using System;

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        Null = 0,
    }
}
