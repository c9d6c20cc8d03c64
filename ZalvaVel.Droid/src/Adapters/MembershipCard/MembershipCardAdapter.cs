/*
 * Shows a sequence of health membership cards in a RecyclerView, one row per card. Each row is
 * inflated from item_membership_card and filled by MembershipCardViewHolder.Bind. UpdateData swaps
 * the whole sequence and redraws every row.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Core.Business.Dtos.HealthHelp;

namespace ZalvaVel.Droid.Adapters.MembershipCard
{
    public class MembershipCardAdapter : RecyclerView.Adapter
    {
        IEnumerable<HealthMembershipCard> listItems;
        private readonly Context context;

        public MembershipCardAdapter(IEnumerable<HealthMembershipCard> listItems, Context context)
        {
            this.listItems = listItems;
            this.context = context;
        }

        /// <summary>
        /// Recomputed from the current sequence on every call, so it follows UpdateData without
        /// extra state.
        /// </summary>
        public override int ItemCount => listItems.Count();

        public void UpdateData(IEnumerable<HealthMembershipCard> newList)
        {
            listItems = newList;
            NotifyDataSetChanged();
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // ElementAt indexes the sequence by position. The cast below relies on every holder
            // having been made by OnCreateViewHolder here.
            var item = listItems.ElementAt(position);
            var genericItemholder = holder as MembershipCardViewHolder;
            genericItemholder.Bind(item);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView;

            itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_membership_card, parent, false);
            return new MembershipCardViewHolder(itemView, context);
        }
    }
}
