// Stand-in for android.support.v7.app.AppCompatActivity (Android.Support.V7.App.AppCompatActivity): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Android.Support.V7.App
{
    [Register("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public class AppCompatActivity : Android.App.Activity
    {
        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
