/*
 * Shows vehicle plates as a list of text rows and raises OnItemClick with the vehicle whose row
 * was tapped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Droid.Adapters.Common;

namespace ZalvaVel.Droid.Adapters.Assistance
{
    public class PlatesAdapter : RecyclerView.Adapter
    {
        #region Fields

        /// <summary>
        /// The caller's list is kept as is, not copied; UpdateData swaps in a new one and redraws
        /// all rows.
        /// </summary>
        List<VehicleItem> items;

        #endregion

        #region Events
        public event EventHandler<VehicleItem> OnItemClick; 
        #endregion

        #region Properties

        public override int ItemCount => items.Count;
        #endregion

        #region Constructors
        public PlatesAdapter(List<VehicleItem> items)
        {
            this.items = items; 
        }
        #endregion

        #region Public Methods

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var itemHolder = holder as TextViewHolder;
            var vehicle = items.ElementAt(position);
            // Only the plate text is shown; other vehicle fields are not bound.
            itemHolder.SetText(vehicle.Plate);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.text_view_item, parent, false);
            // TextViewHolder gets OnClick and reports a tapped row's position to it.
            return new TextViewHolder(view, OnClick);
        }

        public void UpdateData(List<VehicleItem> items)
        {
            this.items = items;
            NotifyDataSetChanged();
        } 
        #endregion

        #region Private Methods
        /// <summary>
        /// Maps the tapped position back to the vehicle in the current list.
        /// </summary>
        void OnClick(int position)
        {
            OnItemClick?.Invoke(this, this.items.ElementAt(position));
        } 
        #endregion
    }
}
