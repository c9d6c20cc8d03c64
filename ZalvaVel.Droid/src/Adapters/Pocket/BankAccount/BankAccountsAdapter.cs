/*
 * Lists the user's registered bank accounts and raises OnItemClick with the account whose row was
 * tapped. Each row shows a bank icon, the bank name, the account number and an account type label.
 * The holder maps the account's bank identifier to an image name through BankAccountHelper, then
 * to a drawable id through PlatformResourceHelper, and takes the type label from the same helper.
 * Taps flow from the row view to the holder, which passes the layout position to the adapter,
 * which finds the account at that index.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Adapters.Pocket.BankAccount
{
    public class BankAccountsAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Filled once in the constructor and never reassigned, so ItemCount stays fixed for the
        /// adapter's life.
        /// </summary>
        private List<RegisteredAccountResponse> registeredAccounts;
        private Context context;

        public event EventHandler<RegisteredAccountResponse> OnItemClick;

        public BankAccountsAdapter(IEnumerable<RegisteredAccountResponse> registeredAccounts, Context context)
        {
            this.registeredAccounts = registeredAccounts.ToList();
            this.context = context;
        }

        public override int ItemCount => registeredAccounts.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = registeredAccounts.ElementAt(position);

            var viewHolder = holder as BankAccountViewHolder;
            viewHolder.Bind(item);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_list_pocket_account, parent, false);
            BankAccountViewHolder viewHolder = new BankAccountViewHolder(itemView, context, OnClick);
            return viewHolder;
        }

        private void OnClick(int position)
        {
            var account = registeredAccounts.ElementAt(position);
            OnItemClick?.Invoke(this, account);
        }
    }

    public class BankAccountViewHolder : RecyclerView.ViewHolder
    {
        private BankAccountHelper bankAccountHelper;
        private PlatformResourceHelper resourceHelper;

        [InjectView(Resource.Id.pocketIcon)]
        public ImageView PocketBalanceIcon { get; private set; }

        [InjectView(Resource.Id.textViewbank_name)]
        public TextView textViewBankName { get; private set; }

        [InjectView(Resource.Id.textViewbank_account_number)]
        public TextView textViewAccountNumber { get; private set; }

        [InjectView(Resource.Id.textViewsavings_or_checking_account)]
        public TextView textViewBankaccountType { get; private set; }

        public BankAccountViewHolder(View itemView, Context context, Action<int> clickListener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            bankAccountHelper = new BankAccountHelper();

            resourceHelper = new PlatformResourceHelper(context);

            itemView.Clickable = true;
            // The position is read when the row is tapped, not captured at creation, so recycled
            // rows report their current index.
            itemView.Click += (sender, e) => clickListener(LayoutPosition);
        }

        public void Bind(RegisteredAccountResponse registeredAccount)
        {
            // Two lookups: the bank identifier becomes an image name via BankAccountHelper, and
            // that name becomes a drawable resource id via PlatformResourceHelper.
            var imageIdentifier = resourceHelper.GetResourceIdentifier(bankAccountHelper.GetBankImage(registeredAccount.BankIdentifier));
            PocketBalanceIcon.SetImageResource(imageIdentifier);
            // Lower-casing first matters because ToTitleCase leaves all-capital words as they are.
            // For example, "BANCO POPULAR" becomes "banco popular" and then "Banco Popular".
            textViewBankName.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(registeredAccount.BankName.ToLower());
            textViewAccountNumber.Text = registeredAccount.BankAccount;
            // AccountTypeIdentifier is turned into display text by BankAccountHelper rather than
            // shown directly.
            textViewBankaccountType.Text = bankAccountHelper.SavingsOrCheckingAccount(registeredAccount.AccountTypeIdentifier);
        }
    }
}
