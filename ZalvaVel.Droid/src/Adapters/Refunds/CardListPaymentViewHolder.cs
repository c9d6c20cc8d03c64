/*
 * Shows one registered bank account in a payment list: the bank logo, bank name, account number
 * and account type. Taps are reported by position through the action given at construction. Bind
 * picks the logo and the name format depending on whether the bank identifier equals
 * PocketStrings.PocketTitle.
 */
using System;
using System.Globalization;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Helpers;


namespace ZalvaVel.Droid.Adapters.Refunds
{
    public class CardListPaymentViewHolder : RecyclerView.ViewHolder
    {
        /// <summary>
        /// Both helpers are recreated on every Bind with the context passed there.
        /// </summary>
        PlatformResourceHelper resourceHelper;
        BankAccountHelper bankAccountHelper;

        [InjectView(Resource.Id.textViewNameBank)]
        private readonly TextView textViewNameBank;
        [InjectView(Resource.Id.textViewBankAccountNumber)]
        private readonly TextView textViewBankAccountNumber;
        [InjectView(Resource.Id.textViewTypeAccount)]
        private readonly TextView textViewTypeAccount;
        [InjectView(Resource.Id.imageViewPaymentBank)]
        private readonly ImageView imageViewPaymentBank;

        public CardListPaymentViewHolder(View itemView, Action<int> clickListener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            itemView.Clickable = true;
            // The action is called with no null check, so the holder must be built with a non-null
            // action. The position is read when the tap happens.
            itemView.Click += (sender, e) => clickListener(LayoutPosition);
        }

        public void Bind(RegisteredAccountResponse registeredAccountResponse, Context context)
        {
            resourceHelper = new PlatformResourceHelper(context);
            bankAccountHelper = new BankAccountHelper();

            int imageBank;
            string bankName;
            var globalization = CultureInfo.CurrentCulture.TextInfo;
            // An identifier equal to PocketTitle gets a fixed drawable and keeps the bank name as
            // sent. Any other identifier looks up a drawable by the name BankAccountHelper returns
            // and has its name title-cased, so NORTH BANK becomes North Bank.
            if (registeredAccountResponse.BankIdentifier.Equals(PocketStrings.PocketTitle))
            {
                imageBank = Resource.Drawable.bancolombia_green_icon;
                bankName = registeredAccountResponse.BankName;
            }
            else
            {
                imageBank = resourceHelper.GetResourceIdentifier(bankAccountHelper.GetBankImage(registeredAccountResponse.BankIdentifier));
                // ToLower comes first because ToTitleCase leaves words that are entirely upper
                // case unchanged.
                bankName = globalization.ToTitleCase(registeredAccountResponse.BankName.ToLower());
            }

            // A null or empty type identifier shows an empty label without calling the helper.
            var accountType = string.IsNullOrEmpty(registeredAccountResponse.AccountTypeIdentifier) ?
                                string.Empty :
                                bankAccountHelper.SavingsOrCheckingAccount(registeredAccountResponse.AccountTypeIdentifier);

            imageViewPaymentBank.SetImageResource(imageBank);
            textViewNameBank.Text = bankName;
            textViewBankAccountNumber.Text = registeredAccountResponse.BankAccount;
            textViewTypeAccount.Text = accountType;
        }
    }
}
