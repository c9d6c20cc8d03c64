using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using System.Linq;
using Android.Content;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Droid.Adapters.Health
{
    /// <summary>
    /// Coltime date adapter.
    /// </summary>
    public class TimeoutAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Held as an IEnumerable, so ItemCount and every bind enumerate it again; a lazy query
        /// runs once per call.
        /// </summary>
        private IEnumerable<TimeoutHeadquarter> items;

        /// <summary>
        /// Constructor de clase.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="headquarters">Headquarters.</param>
        public TimeoutAdapter(Context context, List<TimeoutHeadquarter> headquarters)
        {
            // The context argument is not kept; only the list is stored.
            items = headquarters;
        }

        /// <summary>
        /// Replaces the whole data set and redraws every row, so no item animations run.
        /// </summary>
        public void UpdateData(IEnumerable<TimeoutHeadquarter> headquarters)
        {
            items = headquarters;
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Gets the item count.
        /// </summary>
        /// <value>The item count.</value>
        public override int ItemCount => items.Count();

        /// <summary>
        /// Raises the bind view holder event.
        /// </summary>
        /// <param name="holder">Holder.</param>
        /// <param name="position">Position.</param>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var headquarter = items.ElementAt(position);

            // Every row uses this holder type, since OnCreateViewHolder never looks at viewType.
            var viewHolder = holder as TimeoutWaittingViewHolder;
            viewHolder.Bind(headquarter);
        }

        /// <summary>
        /// Raises the create view holder event.
        /// </summary>
        /// <param name="parent">Parent.</param>
        /// <param name="viewType">View type.</param>
        public override RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
        {
            var itemView = Android.Views.LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_vertical_list_time, parent, false);
            return new TimeoutWaittingViewHolder(itemView);
        }
    }
}
