/*
 * Feeds a RecyclerView with medical test cards for one family member. Each card is inflated from
 * adapter_medical_test into a MedicalTestViewHolder and bound with the shared member and the item
 * at its position. Holders report taps on their PDF button or message link as positions. The
 * adapter maps these back to items with ElementAt and raises ItemClick or ItemLinkClick. Items are
 * looked up by index on every bind and click, so their order must stay fixed while the list is
 * shown.
 */
using Android.Content.Res;
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.MedicalTest;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Droid.Adapters.MedicalTest
{
    public class CardListAdapter : RecyclerView.Adapter
    {
        public event EventHandler<MedicalTestPresentation> ItemClick;
        public event EventHandler<MedicalTestPresentation> ItemLinkClick;
        readonly HealthMember familyMember;
        readonly IEnumerable<MedicalTestPresentation> items;

        public CardListAdapter(HealthMember familyMember, IEnumerable<MedicalTestPresentation> items)
        {
            this.familyMember = familyMember;
            this.items = items;
        }

        public override int ItemCount => items.Count();

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var viewHolder = holder as MedicalTestViewHolder;
            var item = items.ElementAt(position);

            // With more than one card, each card is sized to the display width minus 40dp. For
            // example, a 1080-pixel display and a helper result of 110 pixels give a 970-pixel
            // card. The cast below requires the item view's context to be an Activity.
            if (items.Count() > 1)
            {
                float dp = new Helpers.DensityHelper(holder.ItemView.Context).GetPixelFromDp(40);
                float width = ((Android.App.Activity)holder.ItemView.Context).WindowManager.DefaultDisplay.Width;
                float w = width - dp;
                viewHolder.Container.LayoutParameters.Width = (int)w;
            }
   
            viewHolder.Bind(familyMember, item);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.adapter_medical_test, parent, false);
            return new MedicalTestViewHolder(itemView, OnItemClick, OnItemLinkClick);
        }

        void OnItemClick(int position)
        {
            ItemClick?.Invoke(this, items.ElementAt(position));
        }

        void OnItemLinkClick(int position)
        {
            ItemLinkClick?.Invoke(this, items.ElementAt(position));
        }
    }
}
