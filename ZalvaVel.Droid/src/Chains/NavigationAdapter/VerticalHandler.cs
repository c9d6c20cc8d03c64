/*
 * Binds a Vertical section as a titled vertical list with a divider between items. The same
 * RecyclerView comes back when its holder is recycled, so the binding strips old item decorations
 * before adding a fresh SimpleDividerItemDecoration48dp. It then sets a vertical layout manager
 * and the section's adapter.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Adapters;
using ZalvaVel.Droid.Adapters.Navigation;
using ZalvaVel.Droid.CustomComponents;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Chains.NavigationAdapter
{
    public class VerticalHandler : BaseNavigationViewHolderHandler
    {
        public VerticalHandler( RecyclerView.ViewHolder holder,
                                SectionMenuItem sectionMenuItem,
                                SectionMenuAdapter itemSectionAdapter,
                                Context context)
            : base(holder, sectionMenuItem, itemSectionAdapter, context)
        {

        }

        protected override SectionType SectionTypeHandler => SectionType.Vertical;

        protected override void ConfigHolder()
        {
            var secionHolder = this.holder as SectionViewHolder;
            secionHolder.Title.Text = this.sectionMenuItem.Title;
            if (!string.IsNullOrEmpty(this.sectionMenuItem.Title))
            {
                secionHolder.Title.Visibility = ViewStates.Visible;
            }
            secionHolder.ReclyclerView.HasFixedSize = true;
            // AddItemDecoration adds to any decorations already there, so those are removed
            // first when a recycled holder is bound again.
            while (secionHolder.ReclyclerView.ItemDecorationCount > 0)
            {
                // Index 0 is removed each time because the remaining decorations shift down;
                // ItemDecorationCount falls by one per pass until the loop ends at zero.
                secionHolder.ReclyclerView.RemoveItemDecorationAt(0);
            }
            // Exactly one divider decoration remains after this, whatever was attached before.
            secionHolder.ReclyclerView.AddItemDecoration(new SimpleDividerItemDecoration48dp(context));
            secionHolder.ReclyclerView.SetLayoutManager(new LinearLayoutManager(context, LinearLayoutManager.Vertical, false));
            secionHolder.ReclyclerView.SetAdapter(itemSectionAdapter);
        }
    }
}
