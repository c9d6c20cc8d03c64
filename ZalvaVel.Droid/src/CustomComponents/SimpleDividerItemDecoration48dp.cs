/*
 * RecyclerView decoration that draws a drawable divider below each attached child except the last.
 * The divider spans the parent's width inside its left and right padding. The drawable is
 * lineItemDividerBackground, or the resource id given to the second constructor.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Views;

namespace ZalvaVel.Droid.CustomComponents
{
    public class SimpleDividerItemDecoration48dp : RecyclerView.ItemDecoration
    {
        private readonly Drawable divider;
        private readonly int[] attributes = new int[] { Android.Resource.Attribute.ListDivider };

        public SimpleDividerItemDecoration48dp(Context context)
        {
            TypedArray styledAttributes = context.ObtainStyledAttributes(attributes);
            // The divider comes from the app drawable, not from the styled attribute array
            // obtained above.
            divider = ContextCompat.GetDrawable(context, Resource.Drawable.lineItemDividerBackground);
            // Recycle releases the TypedArray; it must not be read after this.
            styledAttributes.Recycle();
        }

        public SimpleDividerItemDecoration48dp(Context context, int resId)
        {
            divider = ContextCompat.GetDrawable(context, resId);
        }

        public override void OnDraw(Canvas c, RecyclerView parent, RecyclerView.State state)
        {
            int left = parent.PaddingLeft;
            int right = parent.Width - parent.PaddingRight;

            // Subtracting one skips the last attached child, so no line is drawn under the final
            // visible row. With zero or one child nothing is drawn.
            int childCount = parent.ChildCount - 1;
            for (int i = 0; i < childCount; i++)
            {
                View child = parent.GetChildAt(i);
                // JavaCast is needed to reach the RecyclerView layout params and their
                // BottomMargin.
                var params2 = child.LayoutParameters.JavaCast<RecyclerView.LayoutParams>();

                int top = child.Bottom + params2.BottomMargin;
                // For a child bottom at 144, margin 0 and an intrinsic height of 2, the divider
                // covers 144 to 146.
                int bottom = top + divider.IntrinsicHeight;

                divider.SetBounds(left, top, right, bottom);
                divider.Draw(c);
            }
        }
    }
}
