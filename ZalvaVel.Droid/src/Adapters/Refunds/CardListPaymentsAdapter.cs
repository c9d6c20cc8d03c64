/*
 * Shows registered payment accounts as a list and uses a separate empty layout for any null entry
 * in the data. GetItemViewType returns 1 for a null element and 0 otherwise. OnCreateViewHolder
 * inflates a card row or an empty row from that value, and only card rows are bound. Taps on cards
 * come back by position and are raised as OnItemClick with the matching account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Droid.Adapters.Common;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Adapters.Refunds
{
    public class CardListPaymentsAdapter : RecyclerView.Adapter
    {
        IEnumerable<RegisteredAccountResponse> listItems;
        readonly Context context;

        public event EventHandler<RegisteredAccountResponse> OnItemClick;
        public CardListPaymentsAdapter(Context context)
        {
            // Starts with an empty list so ItemCount is 0 before the first UpdateData.
            this.listItems = new List<RegisteredAccountResponse>();
            this.context = context;
        }

        public override int GetItemViewType(int position)
        {
            var itemCard = listItems.ElementAt(position);

            // A null entry gets view type 1 and the empty layout; every other entry gets 0.
            if (itemCard == null) return 1;
            return 0;
        }

        public override int ItemCount => this.listItems.Count();

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // The view type is recomputed here so the empty row, which has no account to show, is
            // skipped.
            int viewType = GetItemViewType(position);
            if (viewType == 0)
            {

                var itemCard = listItems.ElementAt(position);
                var cardListPaymentViewHolder = holder as CardListPaymentViewHolder;
                cardListPaymentViewHolder.Bind(itemCard, context);

            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView;
            if (viewType == 0)
            {
                itemView = LayoutInflater.
                          From(parent.Context)?.
                   Inflate(Resource.Layout.item_card_list_payment, parent, false);
                return new CardListPaymentViewHolder(itemView, OnClick);
            }
            else
            {
                var itemViewEmpty = LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.item_empty, parent, false);
                return new EmptyItemViewHolder(itemViewEmpty);
            }
        }

        /// <summary>
        /// Keeps the caller's sequence by reference rather than copying it, and rebinds all rows.
        /// </summary>
        public void UpdateData(IEnumerable<RegisteredAccountResponse> newList)
        {
            this.listItems = newList;

            NotifyDataSetChanged();
        }

        void OnClick(int position)
        {
            var itemCard = listItems.ElementAt(position);
            // The null-conditional call leaves taps without effect until a handler is attached.
            this.OnItemClick?.Invoke(this, itemCard);
        }
    }
}
