/*
 * Horizontal sections are bound by BaseLinearHorizontal's titled horizontal row. This subclass
 * only supplies SectionType.Horizontal so the chain can select it, and it shares that binding with
 * ClearRoundHandler.
 */
using Android.Content;
using Android.Support.V7.Widget;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Adapters.Navigation;
using ZalvaVel.Droid.Adapters;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Chains.NavigationAdapter
{
    public class HorizontalHandler : BaseLinearHorizontal
    {
        public HorizontalHandler(RecyclerView.ViewHolder holder,
                                 SectionMenuItem sectionMenuItem,
                                 SectionMenuAdapter itemSectionAdapter,
                                 Context context)
            : base(holder, sectionMenuItem, itemSectionAdapter, context)
        {
        }

        protected override SectionType SectionTypeHandler => SectionType.Horizontal;
    }
}
