/*
 * Shows the drivers of a vehicle policy, one PolicyDriverViewHolder per Driver. Each holder gets
 * the context and the policy response, which it needs to pick avatars and work out insured status
 * and pending-state dates. A tap is passed on through OnItemClick as the position only, so
 * subscribers look the driver up in the same list.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Core.Business.Dtos.InsuranceService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Droid.Adapters.Policy
{
    public class PolicyDriverAdapter : RecyclerView.Adapter
    {
        Context context;
        List<Driver> drivers;
        VehiclePolicyResponse vehiclePolicyResponse;
        public event EventHandler<int> OnItemClick;

        public PolicyDriverAdapter(Context context, List<Driver> drivers, VehiclePolicyResponse vehiclePolicyResponse)
        {
            this.context = context;
            this.drivers = drivers;
            this.vehiclePolicyResponse = vehiclePolicyResponse;
        }

        /// <summary>
        /// The count is read from the shared list each time, so added or removed drivers show up
        /// once the adapter is notified.
        /// </summary>
        public override int ItemCount => drivers.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var driver = drivers.ElementAt(position);

            var cardHolder = holder as PolicyDriverViewHolder;
            cardHolder.Bind(driver);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.adapter_policy_driver, parent, false);
            var menuCard = new PolicyDriverViewHolder(view, context, vehiclePolicyResponse, (position) => OnClick(position));
            return menuCard;
        }

        void OnClick(int position)
        {
            OnItemClick?.Invoke(this, position);
        }
    }
}
