/*
 * Lays out refund requirements, one cell per file slot, and raises OnItemClick with the
 * requirement whose cell is tapped. Non-null entries get GridLayoutUploadFilesViewHolder. Null
 * entries get the generic empty row, which is not bound. UpdateData replaces the sequence and
 * redraws every cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Droid.Adapters.Common;

namespace ZalvaVel.Droid.Adapters.Refunds
{
    public class GridLayoutUploadFilesAdapter : RecyclerView.Adapter
    {
        const int ItemViewType = 0;
        const int EmptyViewType = 1;

        IEnumerable<RefundRequirement> listItems;

        readonly Context context;

        public event EventHandler<RefundRequirement> OnItemClick;

        public GridLayoutUploadFilesAdapter(Context context)
        {
            listItems = new List<RefundRequirement>();
            this.context = context;
        }

        public override int ItemCount => listItems.Count();

        public override int GetItemViewType(int position)
        {
            var item = listItems.ElementAt(position);
            return item != null ? ItemViewType : EmptyViewType;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var viewType = GetItemViewType(position);
            if (viewType == ItemViewType)
            {
                var item = listItems.ElementAt(position);
                var genericItemholder = holder as GridLayoutUploadFilesViewHolder;
                // The position is passed on so the holder can store it as the requirement's
                // IdRequirement when a file is shown.
                genericItemholder.Bind(item, context, position);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView;
            if (viewType == ItemViewType)
            {
                itemView = LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.item_grid_layout_upload_file, parent, false);
                // OnClick is handed over as the tap action, so taps come back here with the
                // holder's position.
                return new GridLayoutUploadFilesViewHolder(itemView, OnClick, listItems);
            }

            itemView = LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.item_empty_generic_icon_title, parent, false);
            return new EmptyItemViewHolder(itemView);
        }

        public void UpdateData(IEnumerable<RefundRequirement> newList)
        {
            listItems = newList;
            NotifyDataSetChanged();
        }

        void OnClick(int position)
        {
            // The requirement is read from the current sequence at tap time. The null-conditional
            // call skips raising the event when nothing is subscribed.
            var item = listItems.ElementAt(position);

            OnItemClick?.Invoke(this, item);
        }
    }
}
