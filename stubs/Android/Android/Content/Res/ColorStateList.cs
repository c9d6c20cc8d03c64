// Stand-in for android.content.res.ColorStateList (Android.Content.Res.ColorStateList): a plain peer of the Java object; no platform behaviour yet.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
    public class ColorStateList : Java.Lang.Object
    {
        protected ColorStateList(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
