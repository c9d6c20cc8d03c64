/*
 * A Button that also draws one icon, tinted a single color, vertically centered and placed to the
 * left of the centered text. The icon and tint come from the CenterDrawableButton styleable
 * attributes or from SetCenterDrawable. Measuring grows the height to fit the icon plus padding,
 * drawable state changes are passed on to the icon, and drawing translates the canvas to the
 * computed spot.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;
using System;

namespace ZalvaVel.Droid.CustomComponents.UI
{
    public class CenterDrawableButton : Button
    {
        // Drawable for center
        Drawable mDrawableCenter;
        /// <summary>
        /// Tint applied with SrcAtop on every draw; white when the attribute is absent in XML.
        /// </summary>
        Color color;

        public CenterDrawableButton(Context context) : base(context) => Init(context, null);

        public CenterDrawableButton(Context context, IAttributeSet attrs) : base(context, attrs) => Init(context, attrs);

        public CenterDrawableButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) => Init(context, attrs);

        /// <summary>
        /// Attributes are read only when the view is inflated with an attribute set; the code-only
        /// constructor leaves no icon. The TypedArray is recycled in finally even if reading fails.
        /// </summary>
        private void Init(Context context, IAttributeSet attrs)
        {
            if (attrs != null)
            {
                var a = context.Theme.ObtainStyledAttributes(attrs, Resource.Styleable.CenterDrawableButton, 0, 0);
                try
                {
                    color = a.GetColor(Resource.Styleable.CenterDrawableButton_iconColor, Android.Graphics.Color.White);
                    SetCenterDrawable(a.GetDrawable(Resource.Styleable.CenterDrawableButton_center));
                }
                finally
                {
                    a.Recycle();
                }
            }
        }

        /// <summary>
        /// A resource id of 0 means no drawable and clears the icon.
        /// </summary>
        public void SetCenterDrawable(int center)
        {
            if (center == 0)
            {
                SetCenterDrawable(null);
                return;
            }
            SetCenterDrawable(Context.Resources.GetDrawable(center));
        }

        /// <summary>
        /// Bounds sit at the origin with intrinsic size, and OnDraw moves the canvas to place the
        /// icon. SetCallback lets the drawable ask this view to redraw, and RequestLayout is needed
        /// because OnMeasure depends on the icon height.
        /// </summary>
        public void SetCenterDrawable(Drawable center)
        {
            int[] drawableState = GetDrawableState();
            if (center != null)
            {
                center.SetState(drawableState);
                center.SetBounds(0, 0, center.IntrinsicWidth, center.IntrinsicHeight);
                center.SetCallback(this);
            }
            mDrawableCenter = center;
            Invalidate();
            RequestLayout();
        }

        /// <summary>
        /// Example: text height 40, icon 48, padding 8 and 8 gives a measured height of 64; the
        /// width is kept.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            if (mDrawableCenter != null)
            {
                var measuredHeight = MeasuredHeight;
                measuredHeight = Math.Max(measuredHeight, mDrawableCenter.IntrinsicHeight +
                        PaddingTop + PaddingBottom);
                SetMeasuredDimension(MeasuredWidth, measuredHeight);
            }
        }

        protected override void DrawableStateChanged()
        {
            base.DrawableStateChanged();
            if (mDrawableCenter != null)
            {
                int[] drawableState = GetDrawableState();
                mDrawableCenter.SetState(drawableState);
                mDrawableCenter.SetBounds(0, 0, mDrawableCenter.IntrinsicWidth, mDrawableCenter.IntrinsicHeight);
            }
            Invalidate();
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            if (mDrawableCenter != null)
            {
                canvas.Save();

                int hintWidth = (int)Paint.MeasureText(Text.ToString());
                // Example: width 400 and text 100 give (400 - 100) / 2 = 150, minus icon width 24
                // and the fixed 50 px gap, so the icon starts at x 76 and ends 50 px before the
                // text.
                int availableSpace = (Width - hintWidth) / 2 - mDrawableCenter.IntrinsicWidth - 50;

                // Centered vertically with integer division.
                canvas.Translate(availableSpace, (Height - mDrawableCenter.IntrinsicHeight) / 2);
                mDrawableCenter.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
                mDrawableCenter.Draw(canvas);
                canvas.Restore();
            }
        }
    }
}
