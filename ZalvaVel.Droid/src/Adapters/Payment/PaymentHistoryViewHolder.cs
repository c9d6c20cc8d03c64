/*
 * Fills one payment history row with the transaction reference, a status text, a fixed paid-value
 * label and the total amount formatted as currency for the current culture. Cheeseknife injects
 * the views in the constructor, which also makes the row clickable and reports taps by layout
 * position.
 */
using System;
using System.Globalization;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos.Payments;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Adapters.Payment
{
    public class PaymentHistoryViewHolder: RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.codeTextView)]
        TextView codeTextView;
        [InjectView(Resource.Id.statusTextView)]
        TextView statusTextView;
        [InjectView(Resource.Id.payValueTextView)]
        TextView payValueTextView;
		[InjectView(Resource.Id.valueTextView)]
        TextView valueTextView;
        private CommonHelper commonHelper;

        public PaymentHistoryViewHolder(View itemView, Action<int> clickListener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            commonHelper = new CommonHelper();
            itemView.Clickable = true;
            itemView.Click += (sender, e) => clickListener(LayoutPosition);
        }

        public void Bind(PaymentTransactionResponse item)
        {
            codeTextView.Text = item.Reference;
            // The complete status text is used when it has text; when StatusTextComplete is null
            // or "", the shorter StatusText is shown.
            statusTextView.Text = string.IsNullOrEmpty(item.StatusTextComplete) ? item.StatusText : item.StatusTextComplete;
            payValueTextView.Text = PaymentStrings.PaidValue;
            // Formatting uses CultureInfo.CurrentCulture, so the same total shows different
            // separators and currency symbol on devices set to different cultures.
            var currencyFormat = commonHelper.DoubleToCurrencyFormat(item.Amount.Total, CultureInfo.CurrentCulture);
            valueTextView.Text = currencyFormat;
        }
    }
}
