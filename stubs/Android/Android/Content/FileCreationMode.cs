// Stand-in for the FileCreationMode values (Android.Content.FileCreationMode).
using System;

namespace Android.Content
{
    [Flags]
    public enum FileCreationMode
    {
        Private = 0,
        Append = 32768,
    }
}
