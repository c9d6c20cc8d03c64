// Stand-in for the ParcelFileDescriptor open modes (Android.OS.ParcelFileMode).
using System;

namespace Android.OS
{
    [Flags]
    public enum ParcelFileMode
    {
        ReadOnly = 0x10000000,
        ReadWrite = 0x30000000,
        Create = 0x08000000,
        Append = 0x02000000,
    }
}
