/*
 * Base of a chain of responsibility that binds a section holder according to its SectionType. Each
 * handler keeps the holder, section data, inner adapter and context from its constructor. Callers
 * link handlers through Successor and call NextChain on the first one; the type is passed along
 * until a handler whose SectionTypeHandler equals it runs ConfigHolder.
 */
using Android.Content;
using Android.Support.V7.Widget;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Adapters.Navigation;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Chains.NavigationAdapter
{
    public abstract class BaseNavigationViewHolderHandler
    {
        protected RecyclerView.ViewHolder holder;
        protected SectionMenuItem sectionMenuItem;
        protected SectionMenuAdapter itemSectionAdapter;
        protected Context context;
        /// <summary>
        /// This is set after construction by whoever builds the chain, and null ends the chain.
        /// </summary>
        public BaseNavigationViewHolderHandler Successor;
        protected abstract SectionType SectionTypeHandler { get; }

        public BaseNavigationViewHolderHandler( RecyclerView.ViewHolder holder,
                                                SectionMenuItem sectionMenuItem,
                                                SectionMenuAdapter itemSectionAdapter,
                                                Context context )
        {
            this.holder = holder;
            this.sectionMenuItem = sectionMenuItem;
            this.itemSectionAdapter = itemSectionAdapter;
            this.context = context;
        }

        public void NextChain(SectionType sectionType)
        {
            if (sectionType == SectionTypeHandler)
            {
                this.ConfigHolder();
                return;
            }

            // When no handler matches, the walk stops at a null Successor and the holder stays
            // unbound; if two handlers share a type, only the earlier one runs.
            this.Successor?.NextChain(sectionType);
        }

        protected abstract void ConfigHolder();
    }
}
