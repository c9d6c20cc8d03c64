/*
 * Shows a row of page-indicator dots whose count comes from the fragment arguments. OnCreate reads
 * the count, and OnCreateView returns an empty, centered LinearLayout, which lays its children out
 * horizontally by default. OnViewCreated keeps that layout and fills it with one tinted ImageView
 * per dot. UpdatePositionDots later recolors the dots so that only the one at the given position
 * keeps the accent color. It reads the layout's children, so it only works after OnViewCreated has
 * run.
 */
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Fragments;
using Android.Content;
using Android.Support.V4.Content;

namespace ZalvaVel.Droid.Fragments.Specialized
{
    public class DotsFragment : BaseFragment
    {
        #region Fields

        /// <summary>
        /// Dot count read from the arguments under SharedKeys.DotsNumber; Bundle.GetInt gives 0 for
        /// a missing key, which draws no dots.
        /// </summary>
        private int dotsNumber;
        /// <summary>
        /// The layout created in OnCreateView, kept so UpdatePositionDots can reach the dots after
        /// drawing.
        /// </summary>
        private LinearLayout rootView;

        #endregion

        #region Lifecycle

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            dotsNumber = Arguments.GetInt(SharedKeys.DotsNumber);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            LinearLayout linearLayout = new LinearLayout(Activity);
            ViewGroup.LayoutParams lp = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            linearLayout.SetGravity(GravityFlags.Center);
            linearLayout.LayoutParameters = lp;

            return linearLayout;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // The cast holds because OnCreateView always returns a LinearLayout.
            rootView = (LinearLayout)view;
            DrawDots();
        }

        #endregion

        #region Methods

        private void DrawDots()
        {
            for (int i = 0; i < dotsNumber; i++)
            {
                LinearLayout.LayoutParams lp = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                // Every dot gets a 10-pixel left margin, the first one included, so the centered
                // row stays evenly spaced.
                lp.SetMargins(10, 0, 0, 0);

                var dot = new ImageView(Activity);
                dot.SetImageDrawable(ContextCompat.GetDrawable(Activity, Resource.Drawable.tab_dot));
                // The index is stored as the tag so UpdatePositionDots can find this dot again
                // with FindViewWithTag.
                dot.Tag = i;
                dot.SetColorFilter(Color.ParseColor(CommonColors.PocketDotPaymentMethods));
                rootView.AddView(dot, lp);
            }
        }

        /// <summary>
        /// Example: with 3 dots and position 1, dots 0 and 2 turn light gray and dot 1 is tinted
        /// with the accent color again.
        /// </summary>
        public void UpdatePositionDots(int position)
        {
            for (int i = 0; i < rootView.ChildCount; i++)
            {
                if (i != position)
                {
                    var dot = (ImageView)rootView.GetChildAt(i);
                    dot.SetColorFilter(Color.LightGray);
                }
            }

            var currentDot = (ImageView)rootView.FindViewWithTag(position);
            currentDot.SetColorFilter(Color.ParseColor(CommonColors.PocketDotPaymentMethods));
        }
        #endregion
    }
}
