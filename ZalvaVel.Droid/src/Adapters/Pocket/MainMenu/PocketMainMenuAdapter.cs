/*
 * Lists the pocket main menu. Each MenuItem is inflated from adapter_pocket_menu into a
 * PocketMainMenuViewHolder and bound by position, and a tap on a row raises OnItemClick with the
 * matching item.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Support.V7.Widget;
using Android.Views;

using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Adapters.Pocket.MainMenu
{
    public class PocketMainMenuAdapter : RecyclerView.Adapter
    {
        readonly IEnumerable<MenuItem> items;

        public event EventHandler<MenuItem> OnItemClick;

        public PocketMainMenuAdapter(IEnumerable<MenuItem> items)
        {
            // The items are copied into a list, so later changes to the caller's sequence do not
            // reach the adapter, and Count and ElementAt go through the list's indexer.
            this.items = items.ToList();
        }

        public override int ItemCount => items.Count();

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var menuItem = items.ElementAt(position);

            var cardHolder = holder as PocketMainMenuViewHolder;
            cardHolder.Bind(menuItem);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.adapter_pocket_menu, parent, false);
            var menuCard = new PocketMainMenuViewHolder(view, (position) => OnClick(position));
            return menuCard;
        }

        void OnClick(int position)
        {
            var menuItem = items.ElementAt(position);
            OnItemClick?.Invoke(this, menuItem);
        }
    }
}
