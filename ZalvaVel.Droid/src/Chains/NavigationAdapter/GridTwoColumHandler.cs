/*
 * Binds a GridTwoColum section: the title is handled as in the other section handlers, and the
 * items are laid out in a fixed two-column grid.
 */
using Android.Content;
using Android.Support.V7.Widget;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Adapters.Navigation;
using ZalvaVel.Droid.Adapters;
using ZalvaVel.Droid.CustomComponents;
using ZalvaVel.Droid.Models.Navigation;
using Android.Views;

namespace ZalvaVel.Droid.Chains.NavigationAdapter
{
    public class GridTwoColumHandler : BaseNavigationViewHolderHandler
    {
        public GridTwoColumHandler(RecyclerView.ViewHolder holder, 
                                   SectionMenuItem sectionMenuItem, 
                                   SectionMenuAdapter itemSectionAdapter, 
                                   Context context)
            : base(holder, sectionMenuItem, itemSectionAdapter, context)
        {
        }

        protected override SectionType SectionTypeHandler => SectionType.GridTwoColum;

        protected override void ConfigHolder()
        {
            // The holder must be a SectionViewHolder; any other type leaves this null and the next
            // line throws.
            var secionHolder = this.holder as SectionViewHolder;
            secionHolder.Title.Text = this.sectionMenuItem.Title;
            if (!string.IsNullOrEmpty(this.sectionMenuItem.Title))
            {
                secionHolder.Title.Visibility = ViewStates.Visible;
            }
            secionHolder.ReclyclerView.HasFixedSize = true;
            // There are two spans regardless of the item count, so 5 items fill rows of 2, 2 and
            // 1.
            secionHolder.ReclyclerView.SetLayoutManager(new GridLayoutManager(context, 2));
            secionHolder.ReclyclerView.SetAdapter(itemSectionAdapter);
        }
    }
}
