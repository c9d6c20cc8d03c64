/*
 * Lists the payments that make up a withdrawal in progress, with no tap handling. Each row shows a
 * status icon, the payment name and its amount. The holder's Bind sets the icon from GroupStatus
 * first, then the title-cased name and the value formatted by CurrencyHelper. Each status branch
 * sets both the image and its tint state, so a recycled row does not keep a previous row's look.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Support.V7.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business;
using ZalvaVel.Core.Business.Dtos.Pocket;
using Android.Views;
using Android.Widget;
using System.Globalization;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Resources;
using Android.Graphics;

namespace ZalvaVel.Droid.Adapters.Pocket.WithdrawInProgress
{
    public class WithdrawInProgressPaymentsAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Copied once in the constructor and indexed by position in OnBindViewHolder.
        /// </summary>
        private List<PaymentsInProgress> paymentsInProgress;

        public WithdrawInProgressPaymentsAdapter(IEnumerable<PaymentsInProgress> paymentsInProgress)
        {
            this.paymentsInProgress = paymentsInProgress.ToList();
        }

        public override int ItemCount => paymentsInProgress.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = paymentsInProgress.ElementAt(position);

            var viewHolder = holder as WithdrawInProgressPaymentsViewHolder;
            viewHolder.Bind(item);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_list_pocket_withdraw_in_progress_payment, parent, false);
            WithdrawInProgressPaymentsViewHolder viewHolder = new WithdrawInProgressPaymentsViewHolder(itemView);
            return viewHolder;
        }
    }

    public class WithdrawInProgressPaymentsViewHolder : RecyclerView.ViewHolder
    {
        private CurrencyHelper currencyHelper;

        [InjectView(Resource.Id.imgeViewWithdrawInProgressPaymentStatusIcon)]
        public ImageView imgeViewWithdrawInProgressPaymentStatusIcon { get; private set; }

        [InjectView(Resource.Id.textViewWithdrawInProgressPaymentDescription)]
        public TextView textViewWithdrawInProgressPaymentDescription { get; private set; }

        [InjectView(Resource.Id.textViewWithdrawInProgressPaymentAmount)]
        public TextView textViewWithdrawInProgressPaymentAmount { get; private set; }

        public WithdrawInProgressPaymentsViewHolder(View itemView) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            currencyHelper = new CurrencyHelper();
        }

        public void Bind(PaymentsInProgress paymentsInProgress)
        {
            SetImageIconStatus(paymentsInProgress.GroupStatus);

            // Name is lower-cased first because ToTitleCase leaves words in all capitals as they
            // are.
            textViewWithdrawInProgressPaymentDescription.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(paymentsInProgress.Name.ToLower());
            textViewWithdrawInProgressPaymentAmount.Text = currencyHelper.SetCOPCurrency(paymentsInProgress.Value);
        }

        /// <summary>
        /// Maps a status code to an icon and tint. "E" gives the rejected icon with no tint, "P" a
        /// grey-tinted icon, and any other value, null or empty included, the confirmed icon tinted
        /// green.
        /// </summary>
        private void SetImageIconStatus(string paymentStatus)
        {
            // Matching is exact and case-sensitive, so "e" or "p" fall to the default branch.
            switch (paymentStatus)
            {
                case "E":
                    // The color filter is cleared here, so a recycled holder drops the grey or green
                    // tint from its previous status.
                    imgeViewWithdrawInProgressPaymentStatusIcon.SetImageResource(Resource.Drawable.icon_w_payment_rejected);
                    imgeViewWithdrawInProgressPaymentStatusIcon.ClearColorFilter();
                    break;
                case "P":
                    imgeViewWithdrawInProgressPaymentStatusIcon.SetImageResource(Resource.Drawable.icon_task_stepper_pocket_README);
                    // The tint is a colour string from CommonColors, parsed on each bind;
                    // Color.ParseColor throws if it does not recognize the string.
                    imgeViewWithdrawInProgressPaymentStatusIcon.SetColorFilter(Color.ParseColor(CommonColors.PocketWithdrawInProgressPendingGray));
                    break;
                default:
                    imgeViewWithdrawInProgressPaymentStatusIcon.SetImageResource(Resource.Drawable.icon_task_stepper_confirmed);
                    imgeViewWithdrawInProgressPaymentStatusIcon.SetColorFilter(Color.ParseColor(CommonColors.PocketWithdrawInProgressSuccessGreen));
                    break;
            }
        }
    }
}
