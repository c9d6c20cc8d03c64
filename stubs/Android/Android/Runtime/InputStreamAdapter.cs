// Stand-in for Android.Runtime.InputStreamAdapter: a .NET Stream handed to Java as a java.io.InputStream.
using System;
using System.IO;

namespace Android.Runtime
{
    public static class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream stream)
        {
            return stream == null ? IntPtr.Zero : JniHandles.NewObject("java/io/InputStream", stream);
        }
    }
}
