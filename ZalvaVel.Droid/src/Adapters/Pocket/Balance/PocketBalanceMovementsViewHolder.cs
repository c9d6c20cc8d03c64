/*
 * Renders one pocket balance movement and picks its style from the movement type. A null or empty
 * type is treated as a payment: it gets the repeat-purchase icon, the payment title, description
 * and company in title case, a visible subtitle and a plus-signed amount. Any other type hides the
 * subtitle and fills the shared fields in SetCommonFields. SetSpecializedFields then chooses the
 * sign, color and icon: "D" gives a red minus amount, and every other value gives a green plus.
 * Cheeseknife injects the views in the constructor, which must run before Bind.
 */
using System;
using System.Globalization;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Pocket;

namespace ZalvaVel.Droid.Adapters.Pocket.Balance
{
    public class PocketBalanceMovementsViewHolder : RecyclerView.ViewHolder
    {
        private readonly CurrencyHelper currencyHelper;
        private const string plusSymbol = "+";
        private const string minusSymbol = "-";
        /// <summary>
        /// Captured once per holder, so title casing follows the culture that was current when the
        /// holder was created.
        /// </summary>
        private readonly TextInfo textInfo;

        public PocketBalanceMovementsViewHolder(View itemView) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            currencyHelper = new CurrencyHelper();
            textInfo = CultureInfo.CurrentCulture.TextInfo;
        }

        [InjectView(Resource.Id.pocketBalanceImageView)]
        public ImageView PocketBalanceIcon { get; private set; }

        [InjectView(Resource.Id.textViewPocketMovementType)]
        public TextView TextViewPocketMovementType { get; private set; }

        [InjectView(Resource.Id.textViewPocketMovementCompany)]
        public TextView TextViewPocketMovementCompany { get; private set; }

        [InjectView(Resource.Id.textViewPocketMovementSubtitle)]
        public TextView TextViewPocketMovementSubtitle { get; private set; }

        [InjectView(Resource.Id.textViewPocketMovementAmount)]
        public TextView TextViewPocketMovementAmount { get; private set; }

        [InjectView(Resource.Id.textViewPocketMovementDate)]
        public TextView TextViewPocketMovementDate { get; private set; }

        public void Bind(PaymentMovementModel movement)
        {
            if(string.IsNullOrEmpty(movement.MovementType))
            {
                PocketBalanceIcon.SetImageResource(Resource.Mipmap.pocket_balance_repeat_purchase_icon);
                TextViewPocketMovementType.Text = PocketStrings.PaymentTitle;
                // ToTitleCase leaves all-capital words unchanged, so the text is lowercased first:
                // "ACME STORE" becomes "Acme Store". Description and NameCompany must not be null
                // here.
                TextViewPocketMovementCompany.Text = textInfo.ToTitleCase(movement.Description.ToLower());
                TextViewPocketMovementSubtitle.Text = textInfo.ToTitleCase(movement.NameCompany.ToLower());
                TextViewPocketMovementSubtitle.Visibility = ViewStates.Visible;
                // The amount text is the sign, a space, then SetCOPCurrency's output for the
                // value.
                TextViewPocketMovementAmount.Text = string.Format(CultureInfo.CurrentCulture, "{0} {1}", plusSymbol, currencyHelper.SetCOPCurrency(movement.Value));
                // DateTime.Parse uses the current culture and throws FormatException when Date
                // can't be read, which stops the whole bind.
                var date = DateTime.Parse(movement.Date);
                TextViewPocketMovementDate.Text = date.ToString(CommonStrings.DateFormatddMMyyyySlash);
            }
            else
            {
                // Holders are recycled, so the payment branch makes the subtitle visible again
                // when a reused holder shows a payment.
                TextViewPocketMovementSubtitle.Visibility = ViewStates.Gone;

                // SetCommonFields writes type, date and company, and SetSpecializedFields writes
                // amount, color and icon; they touch separate views, so their order does not
                // matter.
                SetCommonFields(movement);
                SetSpecializedFields(movement);
            }
        }

        private void SetSpecializedFields(PaymentMovementModel movement)
        {
            // Equals is case-sensitive, so "d" takes the green plus branch.
            if (movement.MovementType.Equals("D"))
            {
                this.TextViewPocketMovementAmount.SetTextColor(Android.Graphics.Color.ParseColor(CommonColors.Red));
                TextViewPocketMovementAmount.Text = string.Format(CultureInfo.CurrentCulture, "{0} {1}", minusSymbol,  currencyHelper.SetCOPCurrency(movement.Value));
                PocketBalanceIcon.SetImageResource(Resource.Mipmap.pocket_balance_change_plan_icon);
            }
            else
            {
                this.TextViewPocketMovementAmount.SetTextColor(Android.Graphics.Color.ParseColor(CommonColors.PocketWithdrawInProgressSuccessGreen));
                TextViewPocketMovementAmount.Text = string.Format(CultureInfo.CurrentCulture, "{0} {1}", plusSymbol, currencyHelper.SetCOPCurrency(movement.Value));
                PocketBalanceIcon.SetImageResource(Resource.Mipmap.pocket_balance_repeat_purchase_icon);
            }
        }

        private void SetCommonFields(PaymentMovementModel movement)
        {
            // The description becomes the type label as it is, without title casing, while the
            // company line is title cased.
            TextViewPocketMovementType.Text = movement.Description;
            var date = DateTime.Parse(movement.Date);
            TextViewPocketMovementDate.Text = date.ToString(CommonStrings.DateFormatddMMyyyySlash);
            TextViewPocketMovementCompany.Text = textInfo.ToTitleCase(movement.NameCompany.ToLower());
        }
    }
}
