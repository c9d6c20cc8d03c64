/*
 * Binds a sequence of AddressItem values to a RecyclerView, one row per item using the geolocation
 * cell layout, and reports row taps to subscribers as the tapped AddressItem. Each row holder
 * hands a position back through OnItemClick, which looks the item up in the sequence stored by the
 * constructor or the latest UpdateData call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Support.V7.Widget;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Droid.Adapters.Assistance
{
    public class AddressSugestionsAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Replaced wholesale by UpdateData; ItemCount, binding and click lookup all read from
        /// whatever sequence is stored here at that moment.
        /// </summary>
        private IEnumerable<AddressItem> listItems;

        public event EventHandler<AddressItem> ItemClick;

        public AddressSugestionsAdapter(IEnumerable<AddressItem> listItems)
        {
            this.listItems = listItems;
        }

        /// <summary>
        /// Count() and the ElementAt calls below re-walk the sequence unless it is a collection or
        /// list that LINQ can index directly.
        /// </summary>
        public override int ItemCount => listItems.Count();

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var currentItem = listItems.ElementAt(position);
            var viewHolder = holder as GenericItemViewholder;

            viewHolder.Title.Text = currentItem.Name;
            // Joins City, Department and Country with single spaces; a null part interpolates as
            // nothing, so City "A", Department null and Country "C" gives "A  C".
            viewHolder.Description.Text = $"{currentItem.City} {currentItem.Department} {currentItem.Country}";

            // Hidden on every bind, so a recycled holder never shows an image.
            viewHolder.Image.Visibility = ViewStates.Gone;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater
                           .From(parent.Context)
                           .Inflate(Resource.Layout.layout_geolocation_cell, parent, false);

            var holder = new GenericItemViewholder(view, OnItemClick);

            return holder;
        }

        public void UpdateData(IEnumerable<AddressItem> listItems)
        {
            this.listItems = listItems;
            NotifyDataSetChanged();
        }

        private void OnItemClick(object sender, int position)
        {
            // The position comes from the row holder and is resolved against the current sequence;
            // the sender is passed through unchanged.
            ItemClick?.Invoke(sender, listItems.ElementAt(position));
        }
    }
}
