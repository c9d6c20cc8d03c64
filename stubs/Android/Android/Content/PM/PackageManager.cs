// Stand-in for android.content.pm.PackageManager (Android.Content.PM.PackageManager): a plain peer of the Java object; no platform behaviour yet.
using System;
using Android.Runtime;

namespace Android.Content.PM
{
    [Register("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
    public class PackageManager : Java.Lang.Object
    {
        protected PackageManager(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
