// Stand-in for Android.Runtime.JNINativeWrapper: the delegate Java would call back through, as it is.
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }
}
