/*
 * Shared binding for section holders that show a titled, horizontally scrolling row of items.
 * Subclasses supply only the section type they match in the chain, and ConfigHolder here does all
 * of the binding.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Droid.Adapters;
using ZalvaVel.Droid.Adapters.Navigation;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Chains.NavigationAdapter
{
    public abstract class BaseLinearHorizontal : BaseNavigationViewHolderHandler
    {
        public BaseLinearHorizontal(RecyclerView.ViewHolder holder, 
                                    SectionMenuItem sectionMenuItem, 
                                    SectionMenuAdapter itemSectionAdapter, 
                                    Context context)
            : base(holder, sectionMenuItem, itemSectionAdapter, context)
        {
        }

        protected override void ConfigHolder()
        {
            // The holder must be a SectionViewHolder; with any other type the as-cast yields null
            // and the next line throws.
            var secionHolder = this.holder as SectionViewHolder;
            secionHolder.Title.Text = this.sectionMenuItem.Title;
            // Visibility is only switched to Visible here; an empty title leaves whatever
            // visibility the view already had.
            if (!string.IsNullOrEmpty(this.sectionMenuItem.Title))
            {
                secionHolder.Title.Visibility = ViewStates.Visible;
            }
            // reverseLayout false keeps the first item at the start edge; a new manager is created
            // on every bind.
            LinearLayoutManager layoutManager = new LinearLayoutManager(context, 
                                                                        LinearLayoutManager.Horizontal, 
                                                                        false);
            secionHolder.ReclyclerView.HasFixedSize = true;
            secionHolder.ReclyclerView.SetLayoutManager(layoutManager);
            secionHolder.ReclyclerView.SetAdapter(itemSectionAdapter);
        }
    }
}
