/*
 * Runs a portrait form for registering a savings or checking bank account. It reads a list of bank
 * configurations from a JSON intent extra, lets the user pick a bank and an account type from
 * bottom sheets, and collects the account number twice along with a terms checkbox. Focus-loss
 * listeners check the number's length and whether the two entries match as the user moves between
 * inputs, and ValidateAccountFieldsRequirements reruns every check before submission. Shared state
 * is the selected bank, its accepted account lengths, the chosen type identifier, and the base
 * class flags AccountLengthOk, AccountNumbersOk and TermsAndConditionsOk. When all three flags
 * hold, RegisterAccountRequest builds the request from the fields and the cached profile and hands
 * it to the view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.CustomComponents.Filter;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using Newtonsoft.Json;
using Com.Lilarcor.Cheeseknife;
using Android.Support.Design.Widget;

namespace ZalvaVel.Droid.Activities.Pocket
{
    /// <summary>
    /// SingleTop reuses the running instance if it is already on top; AdjustPan pans the window
    /// instead of resizing it when the keyboard opens, and StateHidden keeps the keyboard closed on
    /// entry.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop, WindowSoftInputMode = SoftInput.AdjustPan | SoftInput.StateHidden)]
    public class BankAccountInscriptionSavingsFormActivity : BaseBankAccountInscriptionActivity
    {
        /// <summary>
        /// Hard cap applied to both number inputs through a length filter, so characters typed past
        /// 20 are dropped; the per-bank accepted lengths are checked separately by
        /// VerifyAccountLength.
        /// </summary>
        private const int maxAccountLength = 20;

        /// <summary>
        /// Deserialized from the intent extra; its order is the order of the bank bottom sheet, so
        /// picked indexes map straight back into it.
        /// </summary>
        private IEnumerable<BankAccountConfigurationResponse> banksConfig;
        /// <summary>
        /// Accepted lengths for the currently selected bank, initialised from the first bank and
        /// replaced whenever another bank is picked.
        /// </summary>
        private IEnumerable<BankAccountLength> accountLengths;
        private BankAccountConfigurationResponse selectedBank;
        private BankAccountInscriptionRequest bankAccountInscriptionRequest;
        private BankAccountHelper bankAccountHelper;
        /// <summary>
        /// Maps the display strings in accountTypes to the identifiers sent in the request.
        /// </summary>
        private Dictionary<string, string> accountTypeIdentifiers;
        /// <summary>
        /// May be null if the helper's dictionary has no entry for the shown display string.
        /// </summary>
        private string selectedAccountTypeIdentifier;
        private IList<string> accountTypes;
        /// <summary>
        /// Replaced with a new fragment each time a selector opens.
        /// </summary>
        private CommonRecyclerBottomSheetFragment commonRecyclerBottomSheet;
        private AccountManager accountManager;

        [InjectView(Resource.Id.inputLayoutBankSavingsInscriptionBankSelection)]
        TextInputLayout inputLayoutBankSavingsInscriptionBankSelection;

        [InjectView(Resource.Id.editTextBankSavingsInscriptionBankSelection)]
        EditText editTextBankSavingsInscriptionBankSelection;

        [InjectView(Resource.Id.inputLayoutBankSavingsInscriptionAccountTypeSelection)]
        TextInputLayout inputLayoutBankSavingsInscriptionAccountTypeSelection;

        [InjectView(Resource.Id.editTextBankSavingsInscriptionAccountTypeSelection)]
        EditText editTextBankSavingsInscriptionAccountTypeSelection;

        [InjectView(Resource.Id.inputLayoutBankInscriptionAccountNumber)]
        TextInputLayout inputLayoutBankInscriptionAccountNumber;

        [InjectView(Resource.Id.editTextBankInscriptionAccountNumber)]
        EditText editTextBankInscriptionAccountNumber;

        [InjectView(Resource.Id.textViewBankInscriptionAccountNumberError)]
        TextView textViewBankInscriptionAccountNumberError;

        [InjectView(Resource.Id.inputLayoutBankInscriptionAccountNumberConfirm)]
        TextInputLayout inputLayoutBankInscriptionAccountNumberConfirm;

        [InjectView(Resource.Id.editTextBankInscriptionAccountNumberConfirm)]
        EditText editTextBankInscriptionAccountNumberConfirm;

        [InjectView(Resource.Id.textViewBankInscriptionAccountNumberConfirmError)]
        TextView textViewBankInscriptionAccountNumberConfirmError;

        [InjectView(Resource.Id.checkBoxBankInscriptionTermsAndConditions)]
        CheckBox checkBoxBankInscriptionTermsAndConditions;

        [InjectView(Resource.Id.textViewBankInscriptionTermsAndConditions)]
        TextView textViewBankInscriptionTermsAndConditions;

        [InjectView(Resource.Id.textViewBankInscriptionTermsAndConditionsError)]
        TextView textViewBankInscriptionTermsAndConditionsError;

        [InjectView(Resource.Id.buttonBankInscriptionConfirm)]
        Button buttonBankInscriptionConfirm;

        [InjectView(Resource.Id.stateLayout)]
        StateLayout stateLayout;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.content_bank_account_inscription_savings_form;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Views must be bound before SetLabels reads or wires any of them.
            Cheeseknife.Inject(this);

            bankAccountInscriptionRequest = new BankAccountInscriptionRequest();

            BankAccountManager = new BankAccountManager();

            bankAccountHelper = new BankAccountHelper();

            ValidatorHelper = new ValidatorHelper();

            accountManager = new AccountManager();

            ConfigViewModel();

            // Must run before SetLabels, which reads the first bank; FillAccountTypes likewise
            // must precede it for the default account type.
            GetBankConfiguration();

            FillAccountTypes();

            SetLabels();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every menu item, including the toolbar home arrow, is treated as back and reported
            // as handled.
            OnBackPressed();
            return true;
        }

        public override void OnBackPressed()
        {
            Finish();
        }

        protected override void GetBankConfiguration()
        {
            var extra = Intent.GetStringExtra(SharedKeys.ContentBundle);
            banksConfig = new List<BankAccountConfigurationResponse>();
            // The extra is expected to be a JSON array of bank configurations; an empty array
            // makes the First() call below throw.
            banksConfig = JsonConvert.DeserializeObject<IEnumerable<BankAccountConfigurationResponse>>(extra);
            // Until the user picks a bank, lengths come from the first entry, matching the default
            // shown by SetLabels.
            accountLengths = banksConfig.First().AccountLengths;
        }
         
        private void FillAccountTypes()
        {
            accountTypeIdentifiers = bankAccountHelper.BuildAccountTypes();

            accountTypes = new List<string>();
            // Savings is added first, so it becomes the default selection and index 0 in the type
            // bottom sheet.
            accountTypes.Add(PocketStrings.SavingsAccount);
            accountTypes.Add(PocketStrings.CheckingAccount);
        }

        private void SetLabels()
        {
            Title = PocketStrings.SavingsOrCheckingAccount;

            //BANK SELECTION
            inputLayoutBankSavingsInscriptionBankSelection.Hint = PocketStrings.Bank;

            editTextBankSavingsInscriptionBankSelection.Text = banksConfig.First().BankName;
            editTextBankSavingsInscriptionBankSelection.Click += BankSelection_Click;
            // The first bank is preselected so a request can be built even if the selector is
            // never opened.
            selectedBank = banksConfig.First();

            //ACCOUNT TYPE
            inputLayoutBankSavingsInscriptionAccountTypeSelection.Hint = PocketStrings.AccountType;

            editTextBankSavingsInscriptionAccountTypeSelection.Text = accountTypes.First();
            editTextBankSavingsInscriptionAccountTypeSelection.Click += AccountTypeSelection_Click;
            // Keeps the stored identifier in step with the default text shown above.
            selectedAccountTypeIdentifier = accountTypeIdentifiers.GetValueOrDefault(accountTypes.First());

            //ACCOUNT NUMBER
            inputLayoutBankInscriptionAccountNumber.Hint = PocketStrings.AccountNumber;

            editTextBankInscriptionAccountNumber.SetFilters(new IInputFilter[]
            {
                new PointInputFilter(),
                new InputFilterLengthFilter(maxAccountLength)
            });

            //ERRORS
            textViewBankInscriptionAccountNumberError.Text = PocketStrings.ConfirmLengthLabel;

            //CONFIRM ACCOUNT NUMBER
            editTextBankInscriptionAccountNumber.TextChanged += AccountNumber_TextChangeListener;
            // The two text listeners differ: editing the first number clears the match flag, while
            // editing the confirmation can only hide the mismatch error.
            editTextBankInscriptionAccountNumberConfirm.TextChanged += AccountNumberConfirm_TextChangeListener;

            inputLayoutBankInscriptionAccountNumberConfirm.Hint = PocketStrings.ConfirmAccountNumber;

            editTextBankInscriptionAccountNumberConfirm.SetFilters(new IInputFilter[]
            {
                new PointInputFilter(),
                new InputFilterLengthFilter(maxAccountLength)
            });

            //ERRORS
            textViewBankInscriptionAccountNumberConfirmError.Text = PocketStrings.ConfirmNumberLabel;

            //BUTTON
            buttonBankInscriptionConfirm.Text = PocketStrings.BankAccountInscription;
            buttonBankInscriptionConfirm.Click += BankInscriptionConfirm_Click;

            //TERMS AND CONDITIONS
            CreateTermsAndConditionsSpannString();

            textViewBankInscriptionTermsAndConditionsError.Text = PocketStrings.TermsAndContidionsError;

            // Focus listeners are attached last, after the filters and text listeners are in
            // place.
            OnFocusChangeconfig();
        }

        void AccountNumberConfirm_TextChangeListener(object sender, Android.Text.TextChangedEventArgs e)
        {
            // Uses ordinal string equality, so a full match hides the error at once; a mismatch is
            // not flagged here but on focus loss or submission.
            if (editTextBankInscriptionAccountNumber.Text.Equals(editTextBankInscriptionAccountNumberConfirm.Text))
            {
                textViewBankInscriptionAccountNumberConfirmError.Visibility = ViewStates.Invisible;
            }
        }

        private void OnFocusChangeconfig()
        {
            editTextBankInscriptionAccountNumber.FocusChange += AccountNumber_OnFocusChangeListener;
            editTextBankInscriptionAccountNumberConfirm.FocusChange += AccountNumberConfirmation_OnFocusChangeListener;

        }

        private void BankInscriptionConfirm_Click(object sender, EventArgs e)
        {
            ValidateInternetConection();
        }

        private void ConfigAccountInscriptionRequest()
        {
            // The profile must already be cached, since its document number, type and full name
            // are read without a null check.
            var profileData = accountManager.FetchCachedProfile();

            // Only the first field's text is sent; the confirmation field only takes part in
            // validation.
            bankAccountInscriptionRequest.AccountNumber = editTextBankInscriptionAccountNumber.Text;
            bankAccountInscriptionRequest.AccountType = selectedAccountTypeIdentifier;
            bankAccountInscriptionRequest.BankIdentifier = selectedBank.BankIdentifier;
            bankAccountInscriptionRequest.DocumentNumber = profileData.DocumentNumber;
            bankAccountInscriptionRequest.DocumentType = profileData.DocumentType;
            bankAccountInscriptionRequest.UserName = profileData.FullName;
        }

        protected override void RegisterAccountRequest()
        {
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Pocket, GoogleAnalyticsStrings.Balance, GoogleAnalyticsStrings.BankAccountsInscription);
            ConfigAccountInscriptionRequest();

            // Keyboards for both inputs are dismissed before the progress state covers the form.
            HideKeyboardFromInput(editTextBankInscriptionAccountNumber);
            HideKeyboardFromInput(editTextBankInscriptionAccountNumberConfirm);

            stateLayout.ShowProgress();

            // The request must be set before the observer starts, since InitObserver comes after
            // it on the view model.
            BankAccountInscriptionViewModel.SetRequest(bankAccountInscriptionRequest);
            BankAccountInscriptionViewModel.InitObserver();
        }

        void AccountNumber_TextChangeListener(object sender, Android.Text.TextChangedEventArgs e)
        {
            // Any edit to the first number invalidates an earlier match, so a stale true cannot
            // let a later submission through before the confirmation is rechecked.
            AccountNumbersOk = false;
        }

        protected override void CreateTermsAndConditionsSpannString()
        {
            base.CreateTermsAndConditionsSpannString();
            textViewBankInscriptionTermsAndConditions.Text = PocketStrings.AgreeTermsAndContidions;
            // LinkMovementMethod makes clickable spans in this text view respond to taps.
            textViewBankInscriptionTermsAndConditions.MovementMethod = LinkMovementMethod.Instance;
        }

        protected override void DisableURLStrings()
        {
            base.DisableURLStrings();
            // The base call comes first, because SpannableTermsAndConditions is assigned to the
            // view only after it returns.
            textViewBankInscriptionTermsAndConditions.TextFormatted = SpannableTermsAndConditions;
        }

        protected override void EnableURLStrings()
        {
            base.EnableURLStrings();
            // Link colour is set before the spannable is assigned so the enabled links render
            // grey.
            textViewBankInscriptionTermsAndConditions.SetLinkTextColor(Android.Graphics.Color.ParseColor(CommonColors.HereGray));
            textViewBankInscriptionTermsAndConditions.TextFormatted = SpannableTermsAndConditions;
        }

        private void BankSelection_Click(object sender, EventArgs args)
        {
            // Each bank becomes an item carrying its identifier and name, in the same order as
            // banksConfig.
            var bankList = banksConfig
                .ToList()
                .ConvertAll(bank =>
                new SelectionListItem()
                {
                    Id = bank.BankIdentifier,
                    Title = bank.BankName
                });

            ConfigRecyclerBottomSheet(PocketStrings.Bank, bankList, editTextBankSavingsInscriptionBankSelection.Text, RecyclerBottomSheetBankSelection_OnItemClick);
        }

        private void ConfigRecyclerBottomSheet(string title, List<SelectionListItem> items, string selectedItem, EventHandler<int> bottomSheetAction)
        {
            // Preselects by matching titles against the current field text; FindIndex gives -1 if
            // nothing matches and the first index if two titles are equal.
            var setSelectedItem = items.ToList().FindIndex(x => x.Title == selectedItem);

            commonRecyclerBottomSheet = CommonRecyclerBottomSheetFragment.NewInstance(title, items, setSelectedItem, RecyclerViewType.VerticalList);
            // The picked position arrives as an int and is mapped back by the caller's handler
            // using the list's order.
            commonRecyclerBottomSheet.OnItemClick += bottomSheetAction;

            commonRecyclerBottomSheet.Show(SupportFragmentManager, null);
        }

        private void RecyclerBottomSheetBankSelection_OnItemClick(object sender, int pickedBank)
        {
            // Example: picking the second row gives index 1, which selects the second element of
            // banksConfig.
            selectedBank = banksConfig.ElementAt(pickedBank);
            editTextBankSavingsInscriptionBankSelection.Text = selectedBank.BankName;

            // Swapping lengths does not recheck the current number; that happens on the next focus
            // loss or on submission.
            accountLengths = selectedBank.AccountLengths;
        }

        private void AccountTypeSelection_Click(object sender, EventArgs e)
        {
            // Type items carry only a title, because the identifier is looked up from the chosen
            // text afterwards.
            var accountTypeList = accountTypes
                .ToList()
                .ConvertAll(accountType =>
                new SelectionListItem()
                {
                    Title = accountType
                });

            ConfigRecyclerBottomSheet(PocketStrings.AccountType, accountTypeList, editTextBankSavingsInscriptionAccountTypeSelection.Text, RecyclerBottomSheetAccountTypeSelection_OnItemClick);
        }

        private void RecyclerBottomSheetAccountTypeSelection_OnItemClick(object sender, int pickedAccountType)
        {
            var accountTypeTextValue = accountTypes.ElementAt(pickedAccountType);

            editTextBankSavingsInscriptionAccountTypeSelection.Text = accountTypeTextValue;

            // Example: index 1 gives the checking-account text, whose identifier is then read from
            // the helper's dictionary.
            selectedAccountTypeIdentifier = accountTypeIdentifiers.GetValueOrDefault(accountTypeTextValue);
        }

        private void AccountNumber_OnFocusChangeListener(object sender, View.FocusChangeEventArgs eventArgs)
        {
            // Length is checked only when focus leaves the field, and an empty field is skipped so
            // no error appears before typing.
            if (!eventArgs.HasFocus)
            {
                var accountNumber = editTextBankInscriptionAccountNumber.Text;

                if (!string.IsNullOrEmpty(accountNumber))
                {
                    VerifyAccountLength(accountLengths, accountNumber);
                }
            }
        }

        private void AccountNumberConfirmation_OnFocusChangeListener(object sender, View.FocusChangeEventArgs eventArgs)
        {
            if (!eventArgs.HasFocus)
            {
                var accountNumber = editTextBankInscriptionAccountNumber.Text;
                var accountConfirmNumber = editTextBankInscriptionAccountNumberConfirm.Text;

                // Both fields must be non-empty, so leaving an untouched confirmation field shows
                // no mismatch error.
                if (!string.IsNullOrEmpty(accountNumber) && !string.IsNullOrEmpty(accountConfirmNumber))
                {
                    VerifyAccountConfirmation(accountNumber, accountConfirmNumber);
                }
            }
        }

        protected override void ValidateAccountFieldsRequirements()
        {
            // The manager runs first; any errors it returns stop the flow before the field-level
            // checks run.
            ErrorList = BankAccountManager.ValidateAccountNumber(editTextBankInscriptionAccountNumber.Text, editTextBankInscriptionAccountNumberConfirm.Text, false);

            // All errors are joined into one long toast centred on screen, and no request is made.
            if (ErrorList.Any())
            {
                var toast = Toast.MakeText(this, ValidatorHelper.AppendValidationErrors(ErrorList), ToastLength.Long);
                toast.SetGravity(GravityFlags.Center, 0, 0);
                toast.Show();
                return;
            }

            // All three checks run without short-circuit, so every error label is updated on one
            // tap even when an earlier check fails.
            VerifyAccountConfirmation(editTextBankInscriptionAccountNumber.Text, editTextBankInscriptionAccountNumberConfirm.Text);
            VerifyAccountLength(accountLengths, editTextBankInscriptionAccountNumber.Text);
            VerifyTermsAndConditions();

            // Submission needs all three flags true, and each was just recomputed above from the
            // current field values.
            if (AccountLengthOk && AccountNumbersOk && TermsAndConditionsOk)
            {
                RegisterAccountRequest();
            }
        }

        protected override void VerifyAccountLength(IEnumerable<BankAccountLength> accountLength, string accountNumber)
        {
            // The helper compares only the character count against the bank's accepted lengths;
            // for example, an 11-character number passes only if 11 is accepted for the selected
            // bank.
            AccountLengthOk = bankAccountHelper.CheckAccountLength(accountLength, accountNumber.Length);

            if (!AccountLengthOk)
            {
                textViewBankInscriptionAccountNumberError.Visibility = ViewStates.Visible;
                return;
            }

            // Invisible rather than Gone keeps the label's space, so the form does not shift as
            // the error toggles.
            textViewBankInscriptionAccountNumberError.Visibility = ViewStates.Invisible;
        }

        protected override void VerifyAccountConfirmation(string accountNumber, string confirmationNumber)
        {
            AccountNumbersOk = bankAccountHelper.CheckAccountConfirm(accountNumber, confirmationNumber);

            if (!AccountNumbersOk)
            {
                textViewBankInscriptionAccountNumberConfirmError.Visibility = ViewStates.Visible;
                return;
            }

            textViewBankInscriptionAccountNumberConfirmError.Visibility = ViewStates.Invisible;
        }

        protected override void VerifyTermsAndConditions()
        {
            TermsAndConditionsOk = checkBoxBankInscriptionTermsAndConditions.Checked;

            if (!TermsAndConditionsOk)
            {
                textViewBankInscriptionTermsAndConditionsError.Visibility = ViewStates.Visible;
                return;
            }

            // Unlike the number errors, the terms error uses Gone, so its space collapses when the
            // box is checked.
            textViewBankInscriptionTermsAndConditionsError.Visibility = ViewStates.Gone;
        }
    }
}
