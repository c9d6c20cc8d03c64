/*
 * Shows a list of SOATResponse cards in which an entry with Plate "EmptyForCreate" is drawn as the
 * add prompt instead of a card. The adapter keeps its own List copy of the items, so removing and
 * reinserting by position change only that copy and notify the RecyclerView to animate single
 * rows. Card holders report positions for tap, delete and update, and the adapter turns them into
 * events carrying the matching item. The add prompt raises ButtonAddClick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Resources;
using Timer = System.Timers.Timer;

namespace ZalvaVel.Droid.Adapters.SOAT
{
    public class SOATListAdapter : RecyclerView.Adapter
    {
        private static int ItemTypeSoat = 1;
        private static int ItemTypeAdd = 2;

        private List<SOATResponse> listItems;
        private Context context;
        private int widthInDp;

        public event EventHandler<SOATResponse> ItemClick;
        public event Action<int, SOATResponse> ItemRemoveClick;
        public event Action<int, SOATResponse> ItemUpdateClick;
        public event Action ButtonAddClick;

        public SOATListAdapter(IEnumerable<SOATResponse> listItems, int widthInDp, Context context)
        {
            // ToList copies the sequence, so RemoveItem and RestoreItem can edit it and later
            // changes to the caller's collection do not reach the adapter.
            this.listItems = listItems.ToList();
            this.context = context;
            this.widthInDp = widthInDp;
        }

        public override int ItemCount => listItems.Count();

        public void UpdateData(IEnumerable<SOATResponse> newList)
        {
            listItems = newList.ToList();
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Removes the item at position and animates just that row. Example: with 3 items,
        /// RemoveItem(1) leaves 2, and the former item 2 is now at index 1.
        /// </summary>
        public void RemoveItem(int position)
        {
            listItems.Remove(listItems.ElementAt(position));
            NotifyItemRemoved(position);
        }

        /// <summary>
        /// Inserts at position when it lies within 0..Count, where Count means the end; any other
        /// position appends. Example: with 2 items, RestoreItem(x, 1) puts x second.
        /// </summary>
        public void RestoreItem(SOATResponse item, int position)
        {
            if (position >= 0 && position <= listItems.Count)
                listItems.Insert(position, item);
            else
                listItems.Add(item);
            NotifyItemInserted(position);
        }

        public override int GetItemViewType(int position)
        {
            var model = listItems.ElementAt(position);

            // The plate "EmptyForCreate" marks the add row; every other plate, including null,
            // gives a card.
            if (model.Plate == "EmptyForCreate")
            {
                return ItemTypeAdd;
            }

            return ItemTypeSoat;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var newItem = listItems.ElementAt(position);

            // Add rows need no binding because their holder sets its text in its constructor.
            if (holder.ItemViewType == ItemTypeSoat)
            {
                ((SOATItemViewHolder)holder).Bind(newItem);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            if (viewType == ItemTypeAdd)
            {
                View view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.layout_empty_soat_item, parent, false);
                var viewHolder = new SOATEmptyViewHolder(view, OnButtonClick);
                return viewHolder;
            }

            if (viewType == ItemTypeSoat)
            {
                View view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.layout_soat_item, parent, false);
                var viewHolder = new SOATItemViewHolder(view, widthInDp, OnItemClick, OnItemRemoveClick, OnItemUpdateClick);
                return viewHolder;
            }

            return null;
        }

        private void OnItemClick(int position)
        {
            ItemClick?.Invoke(this, listItems.ElementAt(position));
        }

        private void OnItemUpdateClick(int position)
        {
            // Passes the position along with the item; this is the same index that RemoveItem and
            // RestoreItem take.
            ItemUpdateClick?.Invoke(position, listItems.ElementAt(position));
        }

        private void OnItemRemoveClick(int position)
        {
            ItemRemoveClick?.Invoke(position, listItems.ElementAt(position));
        }

        private void OnButtonClick()
        {
            ButtonAddClick?.Invoke();
        }
    }
}
