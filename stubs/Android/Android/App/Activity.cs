// Stand-in for android.app.Activity (Android.App.Activity): a plain peer of the Java object; no platform behaviour yet.
using System;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Android.Views.ContextThemeWrapper
    {
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
