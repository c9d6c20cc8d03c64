/*
 * Lists inspection accessories in a RecyclerView, creating AccesoriesItemViewHolder rows that bind
 * themselves and report taps by position. The adapter owns the item sequence and the Context it
 * passes to each holder for resource lookups. UpdateData replaces the sequence and triggers a full
 * redraw, and ItemClick turns a tapped position back into the accessory at that index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using ZalvaVel.Core.Business.Models.OnlineInspection;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Adapters.OnlineInspection
{
    public class AccesoriesListAdapter : RecyclerView.Adapter
    {
        private IEnumerable<InspectionAccessory> listItems;
        private readonly Context context;

        public override int ItemCount => listItems.Count();

        public AccesoriesListAdapter(IEnumerable<InspectionAccessory> listItems, Context context)
        {
            // The constructor stores the sequence as given; only UpdateData copies its input into
            // a list.
            this.listItems = listItems;
            this.context = context;
        }

        public void UpdateData(IEnumerable<InspectionAccessory> newList)
        {
            // ToList snapshots the new sequence, so later changes to the caller's collection don't
            // shift positions until the next UpdateData.
            listItems = newList.ToList();
            NotifyDataSetChanged();
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = listItems.ElementAt(position);
            if (holder is AccesoriesItemViewHolder viewHolder)
            {
                viewHolder.Bind(item);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = LayoutInflater.From(parent.Context)
                .Inflate(Resource.Layout.onlineInspectionAccesoriesListItem, parent, false);
            var viewHolder = new AccesoriesItemViewHolder(itemView, OnClick, context);

            return viewHolder;
        }

        public event EventHandler<InspectionAccessory> ItemClick;
        private void OnClick(int position)
        {
            // A position outside 0..ItemCount-1 makes ElementAt throw ArgumentOutOfRangeException.
            ItemClick?.Invoke(this, listItems.ElementAt(position));
        }
    }
}
