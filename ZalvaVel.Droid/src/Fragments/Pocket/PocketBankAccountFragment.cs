/*
 * Lists the user's registered bank accounts and sends the chosen one on to the withdrawal screen.
 * The accounts arrive as a JSON list in the fragment Arguments under RegisteredAccountBundle and
 * are deserialized on every resume, with a new adapter built each time. Tapping an account
 * forwards two values to WithdrawalActivity: the balance JSON string from the same Arguments,
 * passed on exactly as received, and the selected account serialized again. The add-account button
 * handler is attached in OnResume and removed in OnPause, so it only responds while the fragment
 * is in the foreground.
 */
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Pocket;
using ZalvaVel.Droid.Activities.Pocket.AccountInscription;
using ZalvaVel.Droid.Adapters.Pocket.BankAccount;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Fragments.Pocket
{
    public class PocketBankAccountFragment : BaseFragment
    {
        Bundle withdrawDetailExtras;
        BankAccountsAdapter bankAccountsAdapter;

        IEnumerable<RegisteredAccountResponse> registeredAccounts;

        [InjectView(Resource.Id.textViewBankAccountDescription)]
        TextView textViewBankAccountDescription;

        [InjectView(Resource.Id.recyclerViewBankAccountAccounts)]
        Android.Support.V7.Widget.RecyclerView recyclerViewBankAccountAccounts;

        [InjectView(Resource.Id.buttonBackAccountAccountIncription)]
        Button buttonBackAccountAccountIncription;

        public override View OnCreateView(LayoutInflater inflater,
                                          ViewGroup container,
                                          Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_pocket_bank_account,
                                    container,
                                    false);
        }

        public override void OnViewCreated(View view,
                                           Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            Cheeseknife.Inject(this, view);
        }

        public override void OnResume()
        {
            base.OnResume();

            // SetLabels reads the Arguments and rebuilds the list, so this runs again on every
            // resume.
            SetLabels();
            EnableFields();
        }

        public override void OnPause()
        {
            base.OnPause();

            DisableFields();
        }

        void SetLabels()
        {
            GetArguments();

            textViewBankAccountDescription.Text = PocketStrings.BankAccountsListTitle;
            buttonBackAccountAccountIncription.Text = PocketStrings.AddNewAccount;

            SetItemsToRecycler();
        }

        void GetArguments()
        {
            var registeredAccountSerialized = Arguments.GetString(SharedKeys.RegisteredAccountBundle);

            // The string must be a JSON array of accounts; the result is handed straight to the
            // adapter.
            registeredAccounts = JsonConvert.DeserializeObject<List<RegisteredAccountResponse>>(registeredAccountSerialized);
        }

        void SetItemsToRecycler()
        {
            bankAccountsAdapter = new BankAccountsAdapter(registeredAccounts, Context);
            recyclerViewBankAccountAccounts.NestedScrollingEnabled = false;
            recyclerViewBankAccountAccounts.SetLayoutManager(new Android.Support.V7.Widget.LinearLayoutManager(Context));
            recyclerViewBankAccountAccounts.SetAdapter(bankAccountsAdapter);
            // The adapter is new on each resume, so this subscription belongs to that adapter and
            // is not removed.
            bankAccountsAdapter.OnItemClick += BankAccountAdapter_OnItemClick;
        }

        void BankAccountAdapter_OnItemClick(object sender, RegisteredAccountResponse selectedAccount)
        {
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Pocket,
                                          GoogleAnalyticsStrings.Balance,
                                          GoogleAnalyticsStrings.BalanceWithdrawEnd);

            SetBundleExtras(selectedAccount);

            intentHelper.Navigate(ActionType.Activity,
                                  typeof(WithdrawalActivity),
                                  withdrawDetailExtras);
        }

        void SetBundleExtras(RegisteredAccountResponse selectedAccount)
        {
            withdrawDetailExtras = new Bundle();
            // The balance is copied as the stored JSON string rather than being deserialized, so
            // WithdrawalActivity receives exactly what this fragment was given.
            var balanceExtrasSerialized = Arguments.GetString(SharedKeys.BalanceBundle);
            withdrawDetailExtras.PutString(SharedKeys.BalanceBundle,
                                     balanceExtrasSerialized);

            var accountSerialized = JsonConvert.SerializeObject(selectedAccount);
            withdrawDetailExtras.PutString(SharedKeys.RegisteredAccountBundle,
                                     accountSerialized);
        }

        void InscriptionButton_Click(object sender, System.EventArgs args)
        {
            intentHelper.Navigate(ActionType.Activity,
                                  typeof(WithdrawlBankAccountInscriptionActivity),
                                  true);
        }

        void DisableFields()
        {
            // Paired with EnableFields in OnResume so the button carries one handler at most while
            // resumed.
            buttonBackAccountAccountIncription.Click -= InscriptionButton_Click;
        }

        void EnableFields()
        {
            buttonBackAccountAccountIncription.Click += InscriptionButton_Click;
        }
    }
}
