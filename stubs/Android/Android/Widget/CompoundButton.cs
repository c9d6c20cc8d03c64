// Stand-in for android.widget.CompoundButton (Android.Widget.CompoundButton): a plain peer of the Java object; no platform behaviour yet.
using System;
using Android.Runtime;

namespace Android.Widget
{
    [Register("android/widget/CompoundButton", DoNotGenerateAcw = true)]
    public class CompoundButton : Button
    {
        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
