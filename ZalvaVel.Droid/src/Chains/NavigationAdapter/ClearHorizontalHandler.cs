/*
 * Binds a ClearHorizontal section, whose holder carries a description and an event text besides
 * the title, and shows the section's items in a horizontal list.
 */
using Android.Content;
using Android.Support.V7.Widget;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Adapters;
using ZalvaVel.Droid.Adapters.Navigation;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Chains.NavigationAdapter
{
    public class ClearHorizontalHandler : BaseNavigationViewHolderHandler
    {
        public ClearHorizontalHandler(RecyclerView.ViewHolder holder, 
                                      SectionMenuItem sectionMenuItem, 
                                      SectionMenuAdapter itemSectionAdapter, 
                                      Context context) 
            : base(holder, sectionMenuItem, itemSectionAdapter, context)
        {
        }

        protected override SectionType SectionTypeHandler => SectionType.ClearHorizontal;

        protected override void ConfigHolder()
        {
            // This requires a SectionWithDescriptionViewHolder; any other holder type gives null
            // here and fails on the next line.
            var secionHolder = this.holder as SectionWithDescriptionViewHolder;
            // All three texts are assigned directly, with no visibility changes, so empty values
            // simply show as empty text.
            secionHolder.Title.Text = this.sectionMenuItem.Title;
            secionHolder.Description.Text = this.sectionMenuItem.Description;
            secionHolder.TextEvent.Text = this.sectionMenuItem.TextEvent;
            secionHolder.ReclyclerView.HasFixedSize = true;
            // Horizontal orientation with reverseLayout false places the first item at the start
            // edge.
            LinearLayoutManager layoutManager = new LinearLayoutManager(context, 
                                                                        LinearLayoutManager.Horizontal, 
                                                                        false);
            secionHolder.ReclyclerView.SetLayoutManager(layoutManager);
            secionHolder.ReclyclerView.SetAdapter(itemSectionAdapter);
        }
    }
}
