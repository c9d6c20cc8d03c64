// Stand-in for Android.Runtime.InputStreamInvoker: a java.io.InputStream read as a .NET Stream (the stream
// an InputStreamAdapter handed to Java; other Java streams are not read).
using System;
using System.IO;

namespace Android.Runtime
{
    public static class InputStreamInvoker
    {
        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return JniHandles.TakeValue(handle, transfer) as Stream;
        }
    }
}
