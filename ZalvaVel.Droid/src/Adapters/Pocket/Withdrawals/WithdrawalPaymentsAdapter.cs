/*
 * Lists the payments covered by a withdrawal, with no tap handling. Each row shows a title-cased
 * description and a currency amount. The adapter copies the movements once and binds each one
 * through its holder.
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

namespace ZalvaVel.Droid.Adapters.Pocket.Withdrawals
{
    public class WithdrawalPaymentsAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Indexed by position in OnBindViewHolder and never changed after the constructor.
        /// </summary>
        private List<BalanceMovementResponse> movements;

        public WithdrawalPaymentsAdapter(IEnumerable<BalanceMovementResponse> movements)
        {
            this.movements = movements.ToList();
        }

        public override int ItemCount => movements.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = movements.ElementAt(position);

            var viewHolder = holder as WithdrawalPaymentsViewHolder;
            viewHolder.Bind(item);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_list_pocket_withdrawals_payment, parent, false);
            WithdrawalPaymentsViewHolder viewHolder = new WithdrawalPaymentsViewHolder(itemView);
            return viewHolder;
        }
    }

    public class WithdrawalPaymentsViewHolder : RecyclerView.ViewHolder
    {
        private CurrencyHelper currencyHelper;

        [InjectView(Resource.Id.textViewWithdrawalDetailPaymentDescription)]
        public TextView TextViewWithdrawalDetailPaymentDescription { get; private set; }

        [InjectView(Resource.Id.textViewWithdrawalDetailPaymentAmount)]
        public TextView TextViewWithdrawalDetailPaymentAmount { get; private set; }


        [InjectView(Resource.Id.viewPaymentSeparator)]
        public View ViewPaymentSeparator { get; private set; }

        public WithdrawalPaymentsViewHolder(View itemView) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            currencyHelper = new CurrencyHelper();
        }

        public void Bind(BalanceMovementResponse movement)
        {
            var textInfo = CultureInfo.CurrentCulture.TextInfo;

            // Lower-casing before ToTitleCase is what capitalizes all-capital descriptions, e.g.
            // "PAGO SERVICIO" becomes "Pago Servicio".
            TextViewWithdrawalDetailPaymentDescription.Text = textInfo.ToTitleCase(movement.Description.ToLower());
            // Value goes to SetCOPCurrency as it is, unlike the history detail rows, which parse a
            // text value first.
            TextViewWithdrawalDetailPaymentAmount.Text = currencyHelper.SetCOPCurrency(movement.Value);
        }       
    }
}
