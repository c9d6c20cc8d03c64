/*
 * Feeds pocket balance movements to a RecyclerView. The responses are copied into a list at
 * construction. On each bind, the response is wrapped in a new PaymentMovementModel and handed to
 * a PocketBalanceMovementsViewHolder, which decides how the movement looks. There is no update
 * method, so the rows shown are fixed for the adapter's lifetime.
 */
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Droid.Models.Pocket;

namespace ZalvaVel.Droid.Adapters.Pocket.Balance
{
    public class PocketBalanceMovementsAdapter: Android.Support.V7.Widget.RecyclerView.Adapter
    {
        private readonly List<BalanceMovementResponse> balanceMovementItems;

        public PocketBalanceMovementsAdapter(IEnumerable<BalanceMovementResponse> balanceMovementItems)
        {
            // ToList snapshots the input, so ItemCount is the list's Count and later changes to
            // the caller's sequence are not seen.
            this.balanceMovementItems = balanceMovementItems.ToList();
        }

        public override int ItemCount => balanceMovementItems.Count;

        public override void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
        {
            var paymentMovementResponse = balanceMovementItems.ElementAt(position);
            // OnCreateViewHolder creates only PocketBalanceMovementsViewHolder, so the cast
            // matches every holder this adapter binds.
            var paymentTransactionViewHolder = holder as PocketBalanceMovementsViewHolder;
            // A fresh model is built on every bind, including rebinds of the same position.
            var paymentMovementModel = new PaymentMovementModel(paymentMovementResponse);
            paymentTransactionViewHolder.Bind(paymentMovementModel);
        }

        public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
        {
            var itemView = Android.Views.LayoutInflater.From(parent.Context)
                .Inflate(Resource.Layout.pocket_balance_history_movements_item, parent, false);
            var viewHolder = new PocketBalanceMovementsViewHolder(itemView);
            return viewHolder;
        }
    }
}
