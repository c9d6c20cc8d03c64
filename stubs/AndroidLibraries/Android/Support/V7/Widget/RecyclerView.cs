// Stand-in for android.support.v7.widget.RecyclerView (Android.Support.V7.Widget.RecyclerView) and its ViewHolder: plain peers of the Java objects (part 004's chat widgets derive from ViewHolder).
using System;
using Android.Runtime;

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/RecyclerView", DoNotGenerateAcw = true)]
    public class RecyclerView : Android.Views.ViewGroup
    {
        protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("android/support/v7/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }
    }
}
