/*
 * Chain-of-responsibility base for binding single menu item holders. NextChain compares an int
 * view type with the handler's MenuType, then either binds through ConfigHolder or forwards to
 * Successor. It does nothing once the chain runs out.
 */
using Android.Support.V7.Widget;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Chains.SectionAdapter
{
    public abstract class BaseSectionViewHolderHandler
    {
        protected RecyclerView.ViewHolder holder;
        protected MenuItem item;
        protected abstract MenuType MenuTypeHandler { get; }
        public BaseSectionViewHolderHandler Successor;

        public BaseSectionViewHolderHandler(RecyclerView.ViewHolder holder, MenuItem item)
        {
            this.holder = holder;
            this.item = item;
        }

        public void NextChain(int type)
        {
            // The enum is cast to int so the raw view type can be compared directly.
            if (type == (int)MenuTypeHandler)
            {
                ConfigHolder();
                return;
            }

            Successor?.NextChain(type);
        }

        protected abstract void ConfigHolder();
    }
}
