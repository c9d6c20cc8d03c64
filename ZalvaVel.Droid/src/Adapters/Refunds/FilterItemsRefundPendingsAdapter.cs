/*
 * Lists refund filter options and raises OnItemClick with the option the user taps. Non-null
 * entries use the item_refund_pending row. A null entry gets the generic empty row, which is
 * created but not bound. The sequence starts empty, and UpdateData replaces it and redraws all
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Droid.Adapters.Common;

namespace ZalvaVel.Droid.Adapters.Refunds
{
    public class FilterItemsRefundPendingsAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// The type is chosen per position by whether the entry is null, so holder creation and
        /// binding agree on the class.
        /// </summary>
        const int ItemViewType = 0;
        const int EmptyViewType = 1;

        IEnumerable<RefundFilterItem> listItems;

        readonly Context context;

        public event EventHandler<RefundFilterItem> OnItemClick;

        public FilterItemsRefundPendingsAdapter(Context context)
        {
            listItems = new List<RefundFilterItem>();
            this.context = context;
        }

        public override int GetItemViewType(int position)
        {
            var item = listItems.ElementAt(position);
            return item != null ? ItemViewType : EmptyViewType;
        }

        public override int ItemCount => listItems.Count();

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Recomputing the type means the cast below runs only for holders that were made for
            // non-null entries.
            var viewType = GetItemViewType(position);
            if (viewType == ItemViewType)
            {
                var item = listItems.ElementAt(position);
                var genericItemholder = holder as FilterItemsRefundPendingsViewHolder;
                genericItemholder.Bind(item, context);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView;
            if (viewType == ItemViewType)
            {
                itemView = LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.item_refund_pending, parent, false);
                // OnClick is handed to the holder as its tap action. The holder calls it with the
                // position and its action image.
                return new FilterItemsRefundPendingsViewHolder(itemView, OnClick);
            }

            itemView = LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.item_empty_generic_icon_title, parent, false);
            return new EmptyItemViewHolder(itemView);
        }

        public void UpdateData(IEnumerable<RefundFilterItem> newList)
        {
            listItems = newList;
            NotifyDataSetChanged();
        }

        void OnClick(int position, ImageView actionFilter)
        {
            // The entry is looked up in the current sequence at tap time, so a tap after
            // UpdateData reports the new list's entry.
            var item = listItems.ElementAt(position);

            OnItemClick?.Invoke(this, item);
        }
    }
}
