/*
 * ClearRound sections get the same titled horizontal row as HorizontalHandler. All binding comes
 * from BaseLinearHorizontal, and this class only names the section type it answers to in the
 * chain.
 */
using Android.Content;
using Android.Support.V7.Widget;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Adapters;
using ZalvaVel.Droid.Adapters.Navigation;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Chains.NavigationAdapter
{
    public class ClearRoundHandler : BaseLinearHorizontal
    {
        public ClearRoundHandler(RecyclerView.ViewHolder holder, 
                                 SectionMenuItem sectionMenuItem, 
                                 SectionMenuAdapter itemSectionAdapter, 
                                 Context context) 
            : base(holder, sectionMenuItem, itemSectionAdapter, context)
        {
        }

        protected override SectionType SectionTypeHandler => SectionType.ClearRound;
    }
}
