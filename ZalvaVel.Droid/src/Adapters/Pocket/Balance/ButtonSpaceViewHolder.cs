/*
 * Binds no data and only sizes its view: full parent width and a height of 40 dp, which
 * DensityHelper converts to pixels for the view's context.
 */
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Adapters.Pocket.Balance
{
    public class ButtonSpaceViewHolder : RecyclerView.ViewHolder
    {
        public ButtonSpaceViewHolder(View itemView) : base(itemView)
        {
            int btnHeight = 40;
            DensityHelper densityHelper = new DensityHelper(itemView.Context);
            var heightInPix = densityHelper.GetPixelFromDp(btnHeight);
            ViewGroup.LayoutParams layoutParams = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, heightInPix);
            // Replacing the layout params overrides whatever size the inflated view declared.
            itemView.LayoutParameters = layoutParams;
        }
    }
}
