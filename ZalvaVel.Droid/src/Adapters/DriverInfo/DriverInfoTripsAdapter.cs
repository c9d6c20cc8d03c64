/*
 * Lists a driver's trips as cards showing time, start date and duration, each with its icon tinted
 * the shared blue. Cards report taps by position, and OnClick looks up the DriverTripItem in the
 * current list and raises ItemClick with it. UpdateData swaps in a new list and redraws every
 * card.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Core.Business.Models.DriverInfo;
using ZalvaVel.Core.Resources;
using static Android.Support.V7.Widget.RecyclerView;

namespace ZalvaVel.Droid.Adapters.DriverInfo
{
    public class DriverInfoTripsAdapter : RecyclerView.Adapter
    {
        private readonly Context context;
        private List<DriverTripItem> items;

        public DriverInfoTripsAdapter(Context context, List<DriverTripItem> items)
        {
            this.context = context;
            this.items = items;
        }

        public override int ItemCount => items.Count();

        public event EventHandler<DriverTripItem> ItemClick;

        /// <summary>
        /// Uses the position as the id, so ids are not stable across UpdateData: a trip that moves
        /// to another index gets a different id.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override void OnBindViewHolder(ViewHolder holder, int position)
        {
            // Indexes the List directly, so position must lie within 0..Count-1.
            var currentItem = items[position];
            var viewHolder = holder as DriverTripsViewHolder;

            viewHolder.TripTime.Text = currentItem.TimeDetails;
            viewHolder.TripStartDate.Text = currentItem.StartFullDate;
            viewHolder.TripDuration.Text = currentItem.DurationDetails;

            // The tint is applied again on every bind from the CommonColors.Blue hex string
            // through Color.ParseColor.
            viewHolder.Image.SetColorFilter(Color.ParseColor(CommonColors.Blue));
        }

        public override ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
        {
            var tripCard = LayoutInflater
                                 .From(parent.Context)
                                 .Inflate(Resource.Layout.layout_dashboard_trip_cell, parent, false);

            return new DriverTripsViewHolder(tripCard, OnClick);
        }

        /// <summary>
        /// Resolves the position against the list current at tap time and passes the trip item with
        /// the adapter as sender.
        /// </summary>
        private void OnClick(int position)
        {
            ItemClick.Invoke(this, items.ElementAt(position));
        }

        public void UpdateData(List<DriverTripItem> items)
        {
            this.items = items;
            NotifyDataSetChanged();
        }
    }
}
