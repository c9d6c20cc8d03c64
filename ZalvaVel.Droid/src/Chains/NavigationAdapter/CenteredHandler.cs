/*
 * Binds a Centered section: it shows the section title and lays out all of the section's items in
 * a single row, with one grid column per item.
 */
using System;
using Android.Content;
using Android.Support.V7.Widget;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Adapters.Navigation;
using ZalvaVel.Droid.Adapters;
using ZalvaVel.Droid.CustomComponents;
using ZalvaVel.Droid.Models.Navigation;
using Android.Views;
using ZalvaVel.Droid.Activities;

namespace ZalvaVel.Droid.Chains.NavigationAdapter
{
    public class CenteredHandler : BaseNavigationViewHolderHandler
    {
        public CenteredHandler(RecyclerView.ViewHolder holder,
                               SectionMenuItem sectionMenuItem,
                               SectionMenuAdapter itemSectionAdapter,
                               Context context)
            : base(holder, sectionMenuItem, itemSectionAdapter, context)
        {
        }

        protected override SectionType SectionTypeHandler => SectionType.Centered;

        protected override void ConfigHolder()
        {
            // The holder must be a SectionViewHolder; otherwise the cast yields null and the next
            // access throws.
            var secionHolder = this.holder as SectionViewHolder;
            secionHolder.Title.Text = this.sectionMenuItem.Title;
            if (!string.IsNullOrEmpty(this.sectionMenuItem.Title) )
            {
                secionHolder.Title.Visibility = ViewStates.Visible;
            }
            secionHolder.ReclyclerView.HasFixedSize = true;
            // The span count equals the item count, so 4 items give 4 equal columns in one row.
            // GridLayoutManager rejects a span count below one, so an empty section cannot be
            // bound this way.
            secionHolder.ReclyclerView.SetLayoutManager(new GridLayoutManager(context, this.sectionMenuItem.Items.Count));
            secionHolder.ReclyclerView.SetAdapter(itemSectionAdapter);
        }
    }
}
