/*
 * Binds a ClearVertical section: it sets the title and shows it when present, then stacks the
 * section's items in a vertical list fed by the shared item adapter.
 */
using Android.Content;
using Android.Support.V7.Widget;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Adapters;
using ZalvaVel.Droid.Adapters.Navigation;
using ZalvaVel.Droid.Models.Navigation;
using Android.Views;

namespace ZalvaVel.Droid.Chains.NavigationAdapter
{
    public class ClearVerticalHandler : BaseNavigationViewHolderHandler
    {
        public ClearVerticalHandler(RecyclerView.ViewHolder holder,
                                    SectionMenuItem sectionMenuItem,
                                    SectionMenuAdapter itemSectionAdapter,
                                    Context context)
            : base(holder, sectionMenuItem, itemSectionAdapter, context)
        {
        }

        protected override SectionType SectionTypeHandler => SectionType.ClearVertical;

        protected override void ConfigHolder()
        {
            // The holder must be a SectionViewHolder for this cast to succeed; otherwise the next
            // line throws.
            var secionHolder = this.holder as SectionViewHolder;
            secionHolder.Title.Text = this.sectionMenuItem.Title;
            if (!string.IsNullOrEmpty(this.sectionMenuItem.Title))
            {
                secionHolder.Title.Visibility = ViewStates.Visible;
            }
            secionHolder.ReclyclerView.HasFixedSize = true;
            // Unlike VerticalHandler in this namespace, this handler adds and clears no item
            // decoration.
            LinearLayoutManager layoutManager = new LinearLayoutManager(context, LinearLayoutManager.Vertical, false);
            secionHolder.ReclyclerView.SetLayoutManager(layoutManager);
            // The adapter passed to the chain supplies the items; this handler only picks the
            // layout.
            secionHolder.ReclyclerView.SetAdapter(itemSectionAdapter);
        }
    }
}
