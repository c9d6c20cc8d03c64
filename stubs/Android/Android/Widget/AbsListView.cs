// Stand-in for android.widget.AbsListView (Android.Widget.AbsListView): a plain peer of the Java object; no platform behaviour yet.
using System;
using Android.Runtime;

namespace Android.Widget
{
    [Register("android/widget/AbsListView", DoNotGenerateAcw = true)]
    public class AbsListView : AdapterView
    {
        protected AbsListView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
