/*
 * Draws a divider drawable under every visible RecyclerView child, from the list's left padding to
 * its full right edge and just below the child's bottom margin. It only paints in OnDraw and
 * leaves item offsets unchanged, so the divider is drawn over whatever lies beneath each row.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Views;

namespace ZalvaVel.Droid.CustomComponents.UI
{
    public class FullDividerItemDecoration : RecyclerView.ItemDecoration
    {
        private Drawable divider;
        private int[] attributes = { Android.Resource.Attribute.ListDivider };

        public FullDividerItemDecoration(Context context)
        {
            TypedArray styledAttributes = context.ObtainStyledAttributes(attributes);
            divider = ContextCompat.GetDrawable(context, 2131165665);

            styledAttributes.Recycle();
        }

        /// <summary>
        /// Uses the given drawable resource as the divider.
        /// </summary>
        public FullDividerItemDecoration(Context context, int resId)
        {
            divider = ContextCompat.GetDrawable(context, resId);
        }

        public override void OnDraw(Canvas c, RecyclerView parent, RecyclerView.State state)
        {
            int left = parent.PaddingLeft;
            // The right edge is the full width, so the divider ignores right padding.
            int right = parent.Width;

            for (int i = 0; i < parent.ChildCount; i++)
            {
                View child = parent.GetChildAt(i);

                RecyclerView.LayoutParams lp = child.LayoutParameters.JavaCast<RecyclerView.LayoutParams>();

                int top = child.Bottom + lp.BottomMargin;
                // Divider thickness is the drawable's intrinsic height.
                int bottom = top + divider.IntrinsicHeight;

                divider.SetBounds(left, top, right, bottom);

                divider.Draw(c);
            }
        }
    }
}
