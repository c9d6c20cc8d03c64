/*
 * Feeds a RecyclerView with MenuItem rows. Each row is inflated from common_item into a
 * GenericSelectedItemViewholder and filled with the item's title, description and image. A tap on
 * a row is turned back into the MenuItem at that position and raised through OnItemClick. The item
 * sequence is the state all members share: UpdateList swaps it and asks the list to redraw, while
 * AddvirtualHealthCareOption appends to it. Positions index into whichever sequence is current at
 * bind or tap time.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using ZalvaVel.Droid.Adapters.Common;
using ZalvaVel.Droid.Models.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Droid.Adapters.HealthHelp
{
    public class MenuItemAdapter : RecyclerView.Adapter
    {
        public MenuItemAdapter()
        {
            items = Enumerable.Empty<MenuItem>();
        }

        public MenuItemAdapter(IEnumerable<MenuItem> items)
        {
            this.items = items;
        }

        public void UpdateList(IEnumerable<MenuItem> items)
        {
            this.items = items;
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Counts the sequence on every call, so a deferred sequence is re-run each time the
        /// RecyclerView asks for the count.
        /// </summary>
        public override int ItemCount => items.Count();

        private IEnumerable<MenuItem> items;

        public event EventHandler<MenuItem> OnItemClick;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = RetrieveItem(position);
            if (holder is GenericSelectedItemViewholder itemHolder)
            {
                SetViewHolderInformartion(itemHolder, item);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.common_item, parent, false);
            // The holder is given OnClick rather than an item, so a recycled holder reports the
            // position it shows now, and RetrieveItem maps that position to the current sequence.
            var viewHolder = new GenericSelectedItemViewholder(itemView, OnClick);
            return viewHolder;
        }

        public void AddvirtualHealthCareOption(MenuItem menuItem)
        {
            // Append returns a new sequence that ends with the item, so a list of 3 items reports
            // an ItemCount of 4 afterwards.
            items = items.Append(menuItem);
        }

        /// <summary>
        /// ElementAt walks the sequence up to the position and throws ArgumentOutOfRangeException
        /// when the position is outside 0..ItemCount-1.
        /// </summary>
        private MenuItem RetrieveItem(int position) => items.ElementAt(position);

        private void SetViewHolderInformartion(GenericSelectedItemViewholder viewHolder, MenuItem item)
        {
            viewHolder.LabelText.Text = item.Title;
            viewHolder.DescriptionText.Text = item.Description;
            viewHolder.ItemImage.SetImageResource(item.ImageResource);
            // The selection marker in the shared layout is hidden for every row of this adapter.
            viewHolder.SelectionImage.Visibility = ViewStates.Gone;
            if (string.IsNullOrEmpty(item.Description))
            {
                // A recycled holder that hid the description shows it again when the new item has text.
                viewHolder.DescriptionText.Visibility = ViewStates.Gone;
            }
            else
            {
                viewHolder.DescriptionText.Visibility = ViewStates.Visible;
            }
            if (!string.IsNullOrEmpty(item.ImageHexColor))
            {
                viewHolder.ItemImage.SetColorFilter(Android.Graphics.Color.ParseColor(item.ImageHexColor));
            }
        }

        private void OnClick(object sender, int position)
        {
            var item = RetrieveItem(position);
            OnItemClick?.Invoke(sender, item);
        }
    }
}
