/*
 * Binds a ColorVertical item as a card filled with the item's background color, with white title
 * and description text.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using Android.Support.V7.Widget;
using ZalvaVel.Droid.Helpers;
using Android.Graphics;
using ZalvaVel.Droid.Adapters.Common;

namespace ZalvaVel.Droid.Chains.SectionAdapter
{
    public class ColorVerticalHandler : BaseSectionViewHolderHandler
    {
        public ColorVerticalHandler(RecyclerView.ViewHolder holder, MenuItem item) : base(holder, item)
        {
        }

        protected override MenuType MenuTypeHandler => MenuType.ColorVertical;

        protected override void ConfigHolder()
        {
            ColorVerticalViewHolder sectionHolder = this.holder as ColorVerticalViewHolder;
            // BackgroundColor must be a string Color.ParseColor accepts, such as "#1E88E5";
            // malformed values throw.
            sectionHolder.Container.SetCardBackgroundColor(Color.ParseColor(this.item.BackgroundColor));
            sectionHolder.Title.Text = this.item.Title;
            // The white text is fixed, so readability depends on the card color being dark enough.
            sectionHolder.Title.SetTextColor(Android.Graphics.Color.White);
            sectionHolder.Desctiption.Text = this.item.Description;
            sectionHolder.Desctiption.SetTextColor(Android.Graphics.Color.White);
        }
    }
}
