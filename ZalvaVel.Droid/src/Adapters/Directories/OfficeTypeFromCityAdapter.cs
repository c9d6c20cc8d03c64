/*
 * Shows offices in a RecyclerView, with a name and address on each row. A tap on a row's phone
 * icon or indication icon is reported as an event that carries the row position. UpdateData
 * replaces the whole list and redraws every row. OnCreateViewHolder hands the current event
 * handlers to each new view holder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using ZalvaVel.Core.Business.Models.Directories;

namespace ZalvaVel.Droid.Adapters.Directories
{
    public class OfficeTypeFromCityAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Attributes
        /// </summary>
        private List<DirectoryModel> officeItems;

        public OfficeTypeFromCityAdapter(Context context, List<DirectoryModel> officeItems)
        {
            this.officeItems = officeItems;
        }
        /// <summary>
        /// Raised with the position of the row whose phone icon was tapped. Map the position back
        /// through the list held at that moment.
        /// </summary>
        public event EventHandler<int> IconPhoneItemClick;

        public event EventHandler<int> IconIndicationItemClick;

        public void UpdateData(List<DirectoryModel> officeItems)
        {
            this.officeItems = officeItems;
            NotifyDataSetChanged();
        }

        #region Overriden methods

        public override int ItemCount
        {
            get
            {
                return officeItems.Count();
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            DirectoryModel item = officeItems.ElementAt(position);
            var viewHolder = holder as OfficeTypeFromCityViewHolder;
            viewHolder.Bind(item);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View row = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.OfficeTypeFromCityDetail, parent, false);
            // The handler values are copied into the holder when it is created, so handlers
            // subscribed after rows are built do not reach those rows. Subscribe before the list
            // is shown.
            OfficeTypeFromCityViewHolder viewHolder = new OfficeTypeFromCityViewHolder(row) {
                IconPhoneClick = IconPhoneItemClick,
                IconIndicationClick = IconIndicationItemClick
            };
            return viewHolder;
        }

        #endregion
    }
}
