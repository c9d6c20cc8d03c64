// Stand-in for the HideSoftInputFlags values (Android.Views.InputMethods.HideSoftInputFlags).
using System;

namespace Android.Views.InputMethods
{
    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
    }
}
