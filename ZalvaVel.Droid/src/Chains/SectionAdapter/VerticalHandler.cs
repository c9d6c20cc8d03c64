/*
 * Binds a Vertical menu item into a VerticalItemViewHolder with title, detail text and an image,
 * and tints the image only when ImageHexColor is set.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using Android.Support.V7.Widget;
using ZalvaVel.Droid.Adapters.Navigation;
using ZalvaVel.Droid.Helpers;
using Android.Views;
using Android.Graphics;

namespace ZalvaVel.Droid.Chains.SectionAdapter
{
    public class VerticalHandler : BaseSectionViewHolderHandler
    {
        public VerticalHandler(RecyclerView.ViewHolder holder, MenuItem item) : base(holder, item)
        {
        }

        protected override MenuType MenuTypeHandler => MenuType.Vertical;

        protected override void ConfigHolder()
        {
            VerticalItemViewHolder secionHolder = this.holder as VerticalItemViewHolder;
            // With Clickable false, the two text views do not consume taps, which leaves them to
            // the surrounding item view.
            secionHolder.Title.Clickable = false;
            secionHolder.Detail.Clickable = false;
            secionHolder.Title.Text = item.Title;
            secionHolder.Detail.Text = item.Description;
            secionHolder.Image.SetImageResource(item.ImageResource);
            // An empty color leaves the image with whatever color filter it already had.
            if (!string.IsNullOrEmpty(item.ImageHexColor))
            {
                secionHolder.Image.SetColorFilter(Color.ParseColor(item.ImageHexColor));
            }
        }
    }
}
