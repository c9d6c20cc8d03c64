/*
 * Lists life claims and payment orders in two RecyclerView adapters, each with its own view
 * holder. Each adapter inflates its row layout and binds the item at the given position through
 * the holder's SetData or Bind method. When a row is tapped, the adapter raises OnItemClick with
 * that item. A tap travels from the holder as a layout position, which the adapter maps back to
 * its item. Status text and icons are tinted with color strings carried on the models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Models.Health;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Adapters.LifeClaims
{
    public class LifeClaimsDataAdapter : RecyclerView.Adapter
    {
		public event EventHandler<LifeClaimItemModel> OnItemClick;
		/// <summary>
		/// Count and ElementAt enumerate this sequence on every call, so its contents at that
		/// moment decide what is shown.
		/// </summary>
		private IEnumerable<LifeClaimItemModel> items;

		public LifeClaimsDataAdapter(IEnumerable<LifeClaimItemModel> items)
		{
			this.items = items;
		}

		public override int ItemCount => items.Count();

		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			var row = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.detail_lifeclaim_item, parent, false);
			// The holder gets the parent's Context so it can resolve drawable names to resource
			// ids itself.
			var viewHolder = new LifeClaimItemViewHolder(parent.Context, row, OnClick);
			return viewHolder;
		}

		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			LifeClaimItemModel item = this.items.ElementAt(position);
			var viewHolderGeneric = holder as LifeClaimItemViewHolder;
			viewHolderGeneric.SetData(item);
		}

		void OnClick(int position)
		{
			// With no subscriber the tap is dropped, so nothing is thrown.
			OnItemClick?.Invoke(this, items.ElementAt(position));
		}
    }

	public class PaymentOrdersAdapter : RecyclerView.Adapter
	{

        /// <summary>
        /// Attributes
        /// </summary>
        IEnumerable<PaymentOrderItemModel> listItems;
		Context context;

		public event EventHandler<PaymentOrderItemModel> OnItemClick;

		public PaymentOrdersAdapter(Context context, IEnumerable<PaymentOrderItemModel> listItems)
		{
			this.context = context;
			this.listItems = listItems;
		}

		public override int ItemCount
		{
			get
			{
				return listItems.Count();
			}
		}

		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			PaymentOrderItemModel item = this.listItems.ElementAt(position);
			var viewHolder = holder as PaymentOrdersViewHolder;
            viewHolder.Bind(item);
		}

		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			View row = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.detail_payment_order_item, parent, false);
			var viewHolder = new PaymentOrdersViewHolder(row, this.OnClick);
			return viewHolder;
		}

		private void OnClick(int position)
		{
			// The position comes from the holder's LayoutPosition at tap time and indexes the same
			// sequence used for binding.
			var item = this.listItems.ElementAt(position);
			this.OnItemClick?.Invoke(this, item);
		}
	}

    public class PaymentOrdersViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.codeTv)]
        TextView codeTextView;

        [InjectView(Resource.Id.statusTv)]
        TextView statusTextView;

        [InjectView(Resource.Id.payValueTextView)]
        TextView payValueTextView;

        [InjectView(Resource.Id.valueTextView)]
        TextView valueTextView;

        public PaymentOrdersViewHolder(View itemView, Action<int> clickListener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            // Clickable is set in code so the row takes taps whatever the layout declares.
            itemView.Clickable = true;
            itemView.Click += (sender, e) => { clickListener(base.LayoutPosition); };
        }

        public void Bind(PaymentOrderItemModel item)
        {
            this.codeTextView.Text = item.PaymentNumber;
            this.statusTextView.Text = item.StatusDisbursement;
            // Status text is colored from PaymentMethodColor. ParseColor throws on a string it
            // cannot read.
            this.statusTextView.SetTextColor(Android.Graphics.Color.ParseColor(item.PaymentMethodColor));
            // The label is a fixed string; the amount itself goes into valueTextView.
            this.payValueTextView.Text = LifeClaimStrings.PaidValue;
            this.valueTextView.Text = item.ValuePayed;
        }
    }

    public class LifeClaimItemViewHolder : RecyclerView.ViewHolder
	{
		/// <summary>
		/// Created for each holder from the context the adapter passes in. It maps an item's
		/// ImageName to a drawable id.
		/// </summary>
		readonly PlatformResourceHelper resourceHelper;

		[InjectView(Resource.Id.iconIv)]
		ImageView iconIv;

		[InjectView(Resource.Id.dateTv)]
		TextView dateTv;

		[InjectView(Resource.Id.codeTv)]
		TextView codeTv;

		[InjectView(Resource.Id.descriptionTv)]
		TextView descriptionTv;

		[InjectView(Resource.Id.statusTv)]
		TextView statusTv;

		public LifeClaimItemViewHolder(Context context, View itemView, Action<int> listener) : base(itemView)
		{
			Cheeseknife.Inject(this, itemView);
			this.resourceHelper = new PlatformResourceHelper(context);
			itemView.Clickable = true;
			itemView.Click += (a, c) => { listener(base.LayoutPosition); };
		}

		public void SetData(LifeClaimItemModel item)
        {
            this.descriptionTv.Text = item.ClaimType;
            this.codeTv.Text = item.Expedient;
            this.dateTv.Text = item.RequestDate;
			this.statusTv.Text = item.DesClaimStatus;
			// The status view's background in the row layout must be a RippleDrawable, or this
			// cast throws. Multiply then tints it with the claim's status color.
			Android.Graphics.Drawables.RippleDrawable rippleDrawable = (Android.Graphics.Drawables.RippleDrawable)this.statusTv.Background;
			rippleDrawable.SetColorFilter(Android.Graphics.Color.ParseColor(item.StatusColor), Android.Graphics.PorterDuff.Mode.Multiply);
			SetImageStatus(item);
        }
		
		private void SetImageStatus(LifeClaimItemModel item)
		{
			// The icon uses the same StatusColor as the status badge, so both carry one color per
			// item.
			int identifier = this.resourceHelper.GetResourceIdentifier(item.ImageName);
			this.iconIv.SetImageResource(identifier);
			this.iconIv.SetColorFilter(Android.Graphics.Color.ParseColor(item.StatusColor));
		}
	}
}
