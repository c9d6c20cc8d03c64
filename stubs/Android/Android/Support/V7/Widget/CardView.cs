// Stand-in for android.support.v7.widget.CardView: a frame with a card background colour.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/CardView", DoNotGenerateAcw = true)]
    public class CardView : Android.Widget.FrameLayout
    {
        public CardView(Context context)
            : base(context)
        {
        }

        public CardView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected CardView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public ColorStateList CardBackgroundColor { get; private set; }

        public void SetCardBackgroundColor(Color color) => CardBackgroundColor = ColorStateList.ValueOf(color);

        public void SetCardBackgroundColor(int color) => SetCardBackgroundColor(new Color(color));

        public void SetCardBackgroundColor(ColorStateList color) => CardBackgroundColor = color;
    }
}
