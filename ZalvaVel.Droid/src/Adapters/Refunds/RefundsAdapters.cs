/*
 * Lists refund requests and formats each one into a row. PendingRefundsAdapter gives the last
 * position view type 1, which inflates the empty layout and is not bound, so the final element of
 * the list appears as an empty row rather than as a refund. Every other position is bound through
 * PendingRefundViewHolder. Taps on refund rows come back by LayoutPosition and are raised as
 * OnItemClick. The view holder writes the request number, service type, status, date and fixed
 * labels, and colours the status text and the status badge from the refund's hex colour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Common;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Adapters.Refunds
{
    public class PendingRefundsAdapter : RecyclerView.Adapter
    {
        IEnumerable<RefundItem> listItems;
        Context context;

        public event EventHandler<RefundItem> OnItemClick;
        public PendingRefundsAdapter(Context context)
        {
            this.context = context;
            this.listItems = new List<RefundItem>();
        }

        public override int GetItemViewType(int position)
        {
            // With 4 items, positions 0 to 2 get 0 and position 3 gets 1; with a single item,
            // position 0 is the empty row.
            if (this.listItems.Count() - 1 == position) return 1;
            return 0;
        }

        public override int ItemCount => this.listItems.Count();

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Only type 0 rows have a refund to bind; the empty row keeps its inflated layout.
            int viewType = GetItemViewType(position);
            if (viewType == 0)
            {
                var refund = listItems.ElementAt(position);
                var pendingRefundViewHolder = holder as PendingRefundViewHolder;
                pendingRefundViewHolder.Bind(refund);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView;
            if (viewType == 0)
            {
                itemView = LayoutInflater.
                          From(parent.Context)?.
                   Inflate(Resource.Layout.item_refund, parent, false);
                return new PendingRefundViewHolder(itemView, OnClick);
            }
            else
            {
                var itemViewEmpty = LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.item_empty, parent, false);
                return new EmptyItemViewHolder(itemViewEmpty);
            }
        }



        /// <summary>
        /// Keeps the given sequence by reference and rebinds every row; its last element again
        /// becomes the empty row.
        /// </summary>
        public void UpdateData(IEnumerable<RefundItem> newList)
        {
            this.listItems = newList;
            NotifyDataSetChanged();
        }

        void OnClick(int position)
        {
            var itemRefund = listItems.ElementAt(position);
            this.OnItemClick?.Invoke(this, itemRefund);
        }
    }

    public class PendingRefundViewHolder : RecyclerView.ViewHolder
    {
        [Cheeseknife.InjectView(Resource.Id.tv_refund_number)]
        private readonly TextView textViewnumberOrderRefund;
        [Cheeseknife.InjectView(Resource.Id.tv_refund_by)]
        private readonly TextView textViewByRefund;
        [Cheeseknife.InjectView(Resource.Id.tv_type_refund)]
        private readonly TextView textViewNameRefund;
        [Cheeseknife.InjectView(Resource.Id.tv_status_refund)]
        private readonly TextView textViewStatusRefund;
        [Cheeseknife.InjectView(Resource.Id.tv_date_application)]
        private readonly TextView textViewApplicationDate;
        [Cheeseknife.InjectView(Resource.Id.tv_refund_date)]
        private readonly TextView textViewDateRefund;
        [Cheeseknife.InjectView(Resource.Id.iv_status_refund)]
        private readonly TextView textViewImageStatusRefund;
        private PlatformResourceHelper resourceHelper;
        /// <summary>
        /// Put before the request number, so a request of 123 shows as "# 123".
        /// </summary>
        readonly string symbol = "# ";

        public PendingRefundViewHolder(View itemView, Action<int> clickListener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            // The row is made clickable and reports its LayoutPosition to the adapter's OnClick.
            itemView.Clickable = true;

            itemView.Click += (sender, e) => clickListener(this.LayoutPosition);
        }

        public void Bind(RefundItem refund)
        {
            CommonHelper commonHelper = new CommonHelper();
            resourceHelper = new PlatformResourceHelper(Android.App.Application.Context);

            // Parsed once and used for both the status text and the badge; ParseColor throws if
            // StatusColor is not a colour string it can read.
            Color color = Color.ParseColor(refund.StatusColor);
            // The badge view's background in the layout must be a GradientDrawable, or this cast
            // fails.
            GradientDrawable shape = (GradientDrawable)textViewImageStatusRefund.Background;
            this.textViewnumberOrderRefund.Text = symbol + refund.Request;
            this.textViewNameRefund.Text = commonHelper.UppercaseFirst(refund.ShortServiceType);
            this.textViewStatusRefund.Text = refund.StatusName;
            this.textViewDateRefund.Text = refund.RequestDate;
            this.textViewByRefund.Text = RefundStrings.TitleRefundFor;
            this.textViewApplicationDate.Text = RefundStrings.Requests;
            this.textViewStatusRefund.SetTextColor(color);
            // SetColor fills the badge shape with the status colour, passed as its packed ARGB
            // int.
            shape.SetColor((int)color);

        }
    }
}
