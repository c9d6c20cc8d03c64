// Stand-in for android.widget.Button (Android.Widget.Button): a plain peer of the Java object; no platform behaviour yet.
using System;
using Android.Runtime;

namespace Android.Widget
{
    [Register("android/widget/Button", DoNotGenerateAcw = true)]
    public class Button : TextView
    {
        protected Button(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
