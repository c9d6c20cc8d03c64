/*
 * Binds payment menu items to PaymentViewHolder rows inflated from adapter_pocket_payment. A row
 * tap arrives as a position and is turned back into its MenuItem for OnItemClick.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;

using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Adapters.Pocket.Payment
{
    class PaymentAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// The caller's sequence is kept as given, not copied, so ItemCount and ElementAt read it
        /// again on every call.
        /// </summary>
        private IEnumerable<MenuItem> items;

        /// <summary>
        /// This is a plain delegate field rather than an event: assigning it replaces any previous
        /// handler, and while it is null taps are ignored.
        /// </summary>
        public Action<MenuItem> OnItemClick;

        public PaymentAdapter(IEnumerable<MenuItem> items)
        {
            this.items = items;
        }

        public override int ItemCount
        {
            get
            {
                return items.Count();
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var menuItem = items.ElementAt(position);

            var cardHolder = holder as PaymentViewHolder;
            cardHolder.Bind(menuItem);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.FromContext(parent.Context).Inflate(Resource.Layout.adapter_pocket_payment, parent, false);
            var cardViewHolder = new PaymentViewHolder(view, (position) => OnClick(position));
            return cardViewHolder;
        }

        private void OnClick(int position)
        {
            var menuItem = items.ElementAt(position);
            OnItemClick?.Invoke(menuItem);
        }
    }
}
