/*
 * Binds a ClearVertical menu item into a WoldHomeViewHolder: title, image resource, and a
 * description row that appears only when the item has one.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using Android.Support.V7.Widget;
using Android.Graphics;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Adapters.Common;
using ZalvaVel.Droid.Adapters;
using Android.Views;

namespace ZalvaVel.Droid.Chains.SectionAdapter
{
    public class ClearVerticalHandler : BaseSectionViewHolderHandler
    {
        public ClearVerticalHandler(RecyclerView.ViewHolder holder, MenuItem item) : base(holder, item)
        {
        }

        protected override MenuType MenuTypeHandler => MenuType.ClearVertical;

        protected override void ConfigHolder()
        {
            // The holder must be a WoldHomeViewHolder; with another type the cast gives null and
            // the next line throws.
            WoldHomeViewHolder secionHolder = this.holder as WoldHomeViewHolder;
            secionHolder.Title.Text = item.Title;
            // The image is set unconditionally, unlike BaseImageHandler, which treats resource id
            // 0 as no icon.
            secionHolder.Image.SetImageResource(item.ImageResource);
            // Description is made visible only when present and hidden otherwise, so a
            // recycled holder does not keep its earlier visibility.
            if (!string.IsNullOrEmpty(item.Description))
            {
                secionHolder.Description.Visibility = ViewStates.Visible;
                secionHolder.Description.Text = item.Description;
            }
            else
            {
                secionHolder.Description.Visibility = ViewStates.Gone;
            }
        }
    }
}
