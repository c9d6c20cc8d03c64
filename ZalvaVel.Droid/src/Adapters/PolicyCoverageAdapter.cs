/*
 * Shows a list of policy coverages in a RecyclerView, one full-coverage row per item, and hands
 * the binding to PolicyCoverageViewHolder.Bind. The adapter starts empty and is filled by
 * UpdateData, which swaps the sequence and triggers a full rebind.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Core.Business.Models.Policy;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.DependencyInjection.Implementations;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Adapters
{
    public class PolicyCoverageAdapter : Android.Support.V7.Widget.RecyclerView.Adapter
    {
        private readonly Context context;
        private IEnumerable<PolicyCoverage> items;

        public PolicyCoverageAdapter(Context context)
        {
            this.context = context;
            // Starts with an empty list, so ItemCount is zero rather than failing on null before
            // UpdateData is first called.
            items = new List<PolicyCoverage>();
        }

        public void UpdateData(IEnumerable<PolicyCoverage> coverages)
        {
            items = coverages;
            NotifyDataSetChanged();
        }

        public override int ItemCount => items.Count();

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            PolicyCoverage currentItem = items.ElementAt(position);
            // The cast holds because OnCreateViewHolder creates only PolicyCoverageViewHolder.
            PolicyCoverageViewHolder policyCoverageViewHolder = holder as PolicyCoverageViewHolder;
            policyCoverageViewHolder.Bind(currentItem);
        }

        public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.adapter_item_full_coverage, parent, false);
            return new PolicyCoverageViewHolder(itemView);
        }
    }
}
