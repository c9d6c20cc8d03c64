// Stand-in for the ImeAction values (Android.Views.InputMethods.ImeAction).
using System;

namespace Android.Views.InputMethods
{
    [Flags]
    public enum ImeAction
    {
        Unspecified = 0,
        None = 1,
        Search = 3,
        Send = 4,
        Next = 5,
        Done = 6,
    }
}
