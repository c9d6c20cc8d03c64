/*
 * Shows assistance history as a mixed list of date headers and service rows. GetItemViewType makes
 * a model with no Plate a header and any other model a service item. OnCreateViewHolder inflates
 * the matching layout, and OnBindViewHolder binds either only the service date or the whole model.
 * UpdateData replaces the list and redraws every row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Support.V7.Widget;
using ZalvaVel.Core.Business.Models.Assistance;

namespace ZalvaVel.Droid.Adapters.Assistance
{
    public class HistoryServicesAdapter : RecyclerView.Adapter
    {
        private static int TypeItem = 1;
        private static int TypeHeader = 2;

        IEnumerable<HistoryAssistanceModel> items;

        public HistoryServicesAdapter()
        {
            // Starts empty, so ItemCount is 0 before the first UpdateData instead of failing on
            // null.
            items = new List<HistoryAssistanceModel>();
        }

        public void UpdateData(IEnumerable<HistoryAssistanceModel> items)
        {
            this.items = items;
            NotifyDataSetChanged();
        }

        public override int ItemCount => items.Count();

        public override int GetItemViewType(int position)
        {
            var model = items.ElementAt(position);

            // Example: a model with Plate null or empty becomes a header row; one with Plate
            // "ABC123" becomes a service row.
            if (string.IsNullOrEmpty(model.Plate))
            {
                return TypeHeader;
            }

            return TypeItem;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            if (viewType == TypeHeader)
            {
                var headerView = LayoutInflater
                    .From(parent.Context)
                    .Inflate(Resource.Layout.layout_history_service_header, parent, false);

                var holder = new HistoryHeaderViewHolder(headerView);
                return holder;
            }

            if (viewType == TypeItem)
            {
                var itemView = LayoutInflater
                    .From(parent.Context)
                    .Inflate(Resource.Layout.layout_history_service_item, parent, false);

                var holder = new HistoryItemViewHolder(parent.Context, itemView);
                return holder;
            }

            // Not reached for the two types GetItemViewType returns.
            return null;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var model = items.ElementAt(position);
            // Branches on the holder's view type, which GetItemViewType chose for this position,
            // so each cast matches the holder that was created.
            if (holder.ItemViewType == TypeHeader)
            {
                var historyHeader = holder as HistoryHeaderViewHolder;
                historyHeader.Bind(model.ServiceDate);
            }

            if (holder.ItemViewType == TypeItem)
            {
                var viewHolder = holder as HistoryItemViewHolder;
                viewHolder.Bind(model);
            }
        }
    }
}
