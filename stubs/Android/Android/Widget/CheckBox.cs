// Stand-in for android.widget.CheckBox (Android.Widget.CheckBox): a plain peer of the Java object; no platform behaviour yet.
using System;
using Android.Runtime;

namespace Android.Widget
{
    [Register("android/widget/CheckBox", DoNotGenerateAcw = true)]
    public class CheckBox : CompoundButton
    {
        protected CheckBox(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
