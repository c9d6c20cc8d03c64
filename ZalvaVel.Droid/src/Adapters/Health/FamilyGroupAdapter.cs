/*
 * Lists health members as generic list rows. Each row shows the full name and a people icon tinted
 * with CommonColors.Blue. The contract plan description appears only when the member has one. A
 * tap is turned into the member at that position and raised through OnItemClick. Holders are
 * recycled, so the adapter keeps each holder's original label layout the first time it hides the
 * description, and restores that layout when a later member needs the description again. ItemCount
 * and RetrieveMember enumerate memberList on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Common;

namespace ZalvaVel.Droid.Adapters.Health
{
    public class FamilyGroupAdapter : RecyclerView.Adapter
    {
        private readonly Context context;
        private readonly IEnumerable<HealthMember> memberList;
        /// <summary>
        /// Entries are keyed by holder instance and are never removed. Only holders that have
        /// hidden a description at least once get an entry.
        /// </summary>
        private readonly Dictionary<RecyclerView.ViewHolder, ViewGroup.LayoutParams> originalLabelParams = new Dictionary<RecyclerView.ViewHolder, ViewGroup.LayoutParams>();

        public event EventHandler<HealthMember> OnItemClick;

        public FamilyGroupAdapter(Context context, IEnumerable<HealthMember> memberList)
        {
            this.context = context;
            this.memberList = memberList;
        }
        public override int ItemCount
        {
            get { return memberList.Count(); }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            HealthMember member = RetrieveMember(position);
            // When there is no description, these match-parent params let the label fill the row.
            LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);

            GenericSelectedItemViewholder viewHolder = holder as GenericSelectedItemViewholder;

            // A holder reused from a row without a description gets its description shown and
            // its label layout restored.
            if (member.ContractPlanDescription != null)
            {
                viewHolder.DescriptionText.Text = member.ContractPlanDescription;
                viewHolder.DescriptionText.Visibility = ViewStates.Visible;
                if (originalLabelParams.TryGetValue(viewHolder, out ViewGroup.LayoutParams originalParams))
                {
                    viewHolder.LabelText.LayoutParameters = originalParams;
                }
            }
            else
            {
                // The original params are stored only once. A second hide on the same holder would
                // otherwise save the match-parent params set below in place of the original.
                if (!originalLabelParams.ContainsKey(viewHolder))
                {
                    originalLabelParams[viewHolder] = viewHolder.LabelText.LayoutParameters;
                }
                viewHolder.LabelText.LayoutParameters = layoutParams;
                viewHolder.DescriptionText.Visibility = ViewStates.Gone;
            }

            // The full name is the first name and last name joined by one space.
            viewHolder.LabelText.Text = string.Format(member.Name + " " + member.LastName);
            viewHolder.ItemImage.SetImageResource(Resource.Drawable.ic_people_spc_solid_blue);
            // CommonColors.Blue is a color string that Color.ParseColor turns into the tint laid
            // over the icon.
            viewHolder.ItemImage.SetColorFilter(Color.ParseColor(CommonColors.Blue));
            // The selection image is hidden on every bind, because this list has no selection
            // state.
            viewHolder.SelectionImage.Visibility = ViewStates.Gone;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View childview = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.view_generic_list_item, parent, false);
            // OnClick receives the holder's position and turns it into a member.
            GenericSelectedItemViewholder viewHolder = new GenericSelectedItemViewholder(childview, OnClick);

            return viewHolder;
        }

        private void OnClick(object sender, int position)
        {
            HealthMember member = RetrieveMember(position);

            OnItemClick?.Invoke(this, member);
        }

        /// <summary>
        /// ElementAt walks the sequence when it is not a list. A position outside the range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private HealthMember RetrieveMember(int position)
        {
            return memberList.ElementAt(position);
        }
    }
}
