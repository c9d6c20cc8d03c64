/*
 * Shows a read-only list of payment transactions. Each row is inflated from payment_history_item
 * into a PaymentHistoryViewHolder, which formats the transaction itself. The adapter keeps the
 * sequence it was given and never replaces it. It maps each tapped position back to a transaction
 * and raises it through OnItemClick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using ZalvaVel.Core.Business.Dtos.Payments;

namespace ZalvaVel.Droid.Adapters.Payment
{
    public class PaymentHistoryAdapter: RecyclerView.Adapter
    {
        private readonly IEnumerable<PaymentTransactionResponse> listItems;

        public PaymentHistoryAdapter(IEnumerable<PaymentTransactionResponse> listItems)
        {
            this.listItems = listItems;
        }

        /// <summary>
        /// Counted on each call; because the field is readonly, the count changes only if the
        /// caller's collection changes.
        /// </summary>
        public override int ItemCount => listItems.Count();

		public event EventHandler<PaymentTransactionResponse> OnItemClick;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {            
			var item = listItems.ElementAt(position);
            if (holder is PaymentHistoryViewHolder viewHolder)
            {
                viewHolder.Bind(item);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = LayoutInflater.From(parent.Context)
               .Inflate(Resource.Layout.payment_history_item, parent, false);
            return new PaymentHistoryViewHolder(itemView, OnClick);
        }

        private void OnClick(int position)
		{
			// The holder reports LayoutPosition, so the transaction is looked up at tap time
			// rather than captured at bind time.
			var item = listItems.ElementAt(position);
			OnItemClick?.Invoke(this, item);
        }
    }
}
