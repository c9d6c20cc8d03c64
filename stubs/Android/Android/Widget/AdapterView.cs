// Stand-in for android.widget.AdapterView (Android.Widget.AdapterView) and its OnItemClickListener: plain peers; no platform behaviour yet.
using System;
using Android.Runtime;

namespace Android.Widget
{
    [Register("android/widget/AdapterView", DoNotGenerateAcw = true)]
    public class AdapterView : Android.Views.ViewGroup
    {
        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("android/widget/AdapterView$OnItemClickListener", "", "Android.Widget.AdapterView/IOnItemClickListenerInvoker")]
        public interface IOnItemClickListener : IJavaObject
        {
            void OnItemClick(AdapterView parent, Android.Views.View view, int position, long id);
        }
    }
}
