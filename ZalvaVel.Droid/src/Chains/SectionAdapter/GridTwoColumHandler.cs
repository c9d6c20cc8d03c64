/*
 * Binds a GridTwoColum item into a WalletCardViewHolder: title, image resource, and a card
 * background color converted from the item's BackgroundColor by ColorHelper.getColorWithoutAlpha.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using Android.Support.V7.Widget;
using ZalvaVel.Droid.Adapters;
using ZalvaVel.Droid.Helpers;
using Android.Views;
using ZalvaVel.Droid.Adapters.Common;

namespace ZalvaVel.Droid.Chains.SectionAdapter
{
    public class GridTwoColumHandler : BaseSectionViewHolderHandler
    {
        public GridTwoColumHandler(RecyclerView.ViewHolder holder, MenuItem item) : base(holder, item)
        {
        }

        protected override MenuType MenuTypeHandler => MenuType.GridTwoColum;

        protected override void ConfigHolder()
        {
            // Every item reaching this handler is expected to carry an image resource and a
            // background color, since both are applied without checks.
            WalletCardViewHolder secionHolder = this.holder as WalletCardViewHolder;
            ColorHelper colorSDK = new ColorHelper();
            secionHolder.Title.Text = item.Title;
            secionHolder.Image.SetImageResource(item.ImageResource);
            secionHolder.Container.SetCardBackgroundColor(colorSDK.getColorWithoutAlpha(item.BackgroundColor));
        }
    }
}
