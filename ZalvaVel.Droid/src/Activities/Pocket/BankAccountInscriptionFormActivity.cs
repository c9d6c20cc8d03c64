/*
 * Collects a bank account number, or a cell phone number for one bank identifier, typed twice,
 * plus a terms checkbox, checks them, and submits an inscription request. The bank option arrives
 * as JSON in the launching intent and sets the title, the field hints and the allowed lengths.
 * Fields are checked as the user works, on focus loss and on text changes, and checked again in
 * full when the confirm button is pressed, after the base class's connectivity check. The request
 * is filled from the cached profile and handed to the view model only when the manager returns no
 * errors and all three flags are true: numbers match, length allowed and terms checked. The base
 * class turns the view model's result into a confirmation screen.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Systems;
using Android.Text;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.CustomComponents.Filter;
using ZalvaVel.Droid.Models.Pocket;
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using Android.Graphics;

namespace ZalvaVel.Droid.Activities.Pocket
{
    /// <summary>
    /// Portrait only, and single-top so a launch while this screen is on top reuses it.
    /// AdjustResize keeps the form above the soft keyboard, and StateHidden keeps the keyboard
    /// closed on entry.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop, WindowSoftInputMode = SoftInput.AdjustResize | SoftInput.StateHidden)]
    public class BankAccountInscriptionFormActivity : BaseBankAccountInscriptionActivity
    {
        [InjectView(Resource.Id.input_layout_bank_inscription_account_number)]
        TextInputLayout inputLayoutBankInscriptionAccountNumber;

        [InjectView(Resource.Id.edit_text_bank_inscription_account_number)]
        EditText editTextBankInscriptionAccountNumber;

        [InjectView(Resource.Id.textView_bank_inscription_account_number_error)]
        TextView textViewBankInscriptionAccountNumberError;

        [InjectView(Resource.Id.input_layout_bank_inscription_account_number_confirm)]
        TextInputLayout inputLayoutBankInscriptionAccountNumberConfirm;

        [InjectView(Resource.Id.edit_text_bank_inscription_account_number_confirm)]
        EditText editTextBankInscriptionAccountNumberConfirm;

        [InjectView(Resource.Id.textView_bank_inscription_account_number_confirm_error)]
        TextView textViewBankInscriptionAccountNumberConfirmError;

        [InjectView(Resource.Id.checkBox_bank_inscription_terms_and_conditions)]
        CheckBox checkBoxBankInscriptionTermsAndConditions;

        [InjectView(Resource.Id.textView_bank_inscription_terms_and_conditions)]
        TextView textViewBankInscriptionTermsAndConditions;

        [InjectView(Resource.Id.textView_bank_inscription_terms_and_conditions_error)]
        TextView textViewBankInscriptionTermsAndConditionsError;

        [InjectView(Resource.Id.button_bank_inscription_confirm)]
        Button buttonBankInscriptionConfirm;

        [InjectView(Resource.Id.state_layout)]
        StateLayout stateLayout;

        /// <summary>
        /// Allowed account lengths, copied from BankConfig in GetBankConfiguration. Every length
        /// check compares the typed number's character count against this set.
        /// </summary>
        private  IEnumerable<BankAccountLength> accountLengths;

        /// <summary>
        /// One request object reused across submissions; ConfigAccountInscriptionRequest overwrites
        /// all six of its fields each time.
        /// </summary>
        private BankAccountInscriptionRequest bankAccountInscriptionRequest;

        private BankAccountHelper bankAccountHelper;

        /// <summary>
        /// Hard cap set by the input length filter on both fields. Per-bank allowed lengths are
        /// checked separately, and a length above 20 can never be typed.
        /// </summary>
        private const int maxAccountLength = 20;

        private AccountManager accountManager;

        /// <summary>
        /// Sent unchanged as the request's AccountType for every inscription from this form.
        /// </summary>
        string accountType = "02";

        protected override bool EnableBackNavigation => true;

        protected override Models.Enumerations.ActivityThemes BaseTheme => Models.Enumerations.ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_bank_inscription_form;

        /// <summary>
        /// Order matters here. Views must be injected before SetLabels touches them, and
        /// GetBankConfiguration must fill BankConfig before SetLabels reads its name and
        /// identifier. The base OnCreate has already created BankAccountManager and the view model.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Cheeseknife.Inject(this);

            bankAccountInscriptionRequest = new BankAccountInscriptionRequest();

            bankAccountHelper = new BankAccountHelper();

            accountManager = new AccountManager();

            GetBankConfiguration();

            SetLabels();
        }

        /// <summary>
        /// Any toolbar item, the up arrow included, closes the screen the same way back does.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();

            return true;
        }

        /// <summary>
        /// Back finishes the activity outright, with no prompt about unsaved input.
        /// </summary>
        public override void OnBackPressed()
        {
            Finish();
        }

        private void SetLabels()
        {
            Title = BankConfig.BankOptionName;

            textViewBankInscriptionAccountNumberError.Text = PocketStrings.ConfirmLengthLabel;

            textViewBankInscriptionAccountNumberConfirmError.Text = PocketStrings.ConfirmNumberLabel;

            // Both fields get the same two filters: PointInputFilter and a maxAccountLength cap,
            // so any characters past 20 are cut off.
            editTextBankInscriptionAccountNumber.SetFilters(new Android.Text.IInputFilter[]
            {
                  new PointInputFilter(),
                  new Android.Text.InputFilterLengthFilter(maxAccountLength)
            });

            editTextBankInscriptionAccountNumberConfirm.SetFilters(new Android.Text.IInputFilter[]
            {
                  new PointInputFilter(),
                  new Android.Text.InputFilterLengthFilter(maxAccountLength),
            });

            buttonBankInscriptionConfirm.Text = PocketStrings.BankAccountInscription;
            buttonBankInscriptionConfirm.Click += BankInscriptionConfirm_Click;

            // The literal "1507" switches both hints to cell phone wording. VerifiBankType uses
            // the same literal to choose its validation mode, so the two checks must stay in step.
            if (BankConfig.BankIdentifier.Equals("1507"))
            {

                inputLayoutBankInscriptionAccountNumber.Hint = PocketStrings.CellPhoneNumber;

                inputLayoutBankInscriptionAccountNumberConfirm.Hint = PocketStrings.ConfirmCellPhoneNumber;
            }
            else
            {
                inputLayoutBankInscriptionAccountNumber.Hint = PocketStrings.AccountNumber;

                inputLayoutBankInscriptionAccountNumberConfirm.Hint = PocketStrings.ConfirmAccountNumber;
            }


            // Editing the first number invalidates the match flag. Editing the confirmation can
            // only clear its error label.
            editTextBankInscriptionAccountNumber.TextChanged += AccountNumber_TextChangeListener;

            editTextBankInscriptionAccountNumberConfirm.TextChanged += AccountNumberConfirm_TextChangeListener;

            CreateTermsAndConditionsSpannString();

            textViewBankInscriptionTermsAndConditionsError.Text = PocketStrings.TermsAndContidionsError;

            OnFocusChangeconfig();
        }

        private void OnFocusChangeconfig()
        {
            editTextBankInscriptionAccountNumber.FocusChange += AccountNumber_OnFocusChangeListener;
            editTextBankInscriptionAccountNumberConfirm.FocusChange += AccountNumberConfirmation_OnFocusChangeListener;
        }

        /// <summary>
        /// Replaces ErrorList with the manager's result for both texts, so the empty list created
        /// first is always discarded. The boolean is true only for identifier "1507", matching the
        /// hint choice in SetLabels.
        /// </summary>
        private void VerifiBankType()
        {
            ErrorList = new List<string>();
            if (BankConfig.BankIdentifier.Equals("1507"))
            {
                ErrorList = BankAccountManager.ValidateAccountNumber(editTextBankInscriptionAccountNumber.Text, editTextBankInscriptionAccountNumberConfirm.Text, true);

                return;
            }
            ErrorList = BankAccountManager.ValidateAccountNumber(editTextBankInscriptionAccountNumber.Text, editTextBankInscriptionAccountNumberConfirm.Text, false);

        }

        /// <summary>
        /// Reads the selected bank option as JSON stored under ContentBundle in the launching
        /// intent. Its allowed lengths are kept in accountLengths for the length checks.
        /// </summary>
        protected override void GetBankConfiguration()
        {
            var configString = Intent.GetStringExtra(SharedKeys.ContentBundle);

            BankConfig = new BankAccountOption();

            BankConfig = JsonConvert.DeserializeObject<BankAccountOption>(configString);

            accountLengths = BankConfig.AccountLengths;
        }

        /// <summary>
        /// Takes the account number from the first field only, since the confirmation serves just
        /// for matching. Document number, document type and full name come from the cached profile.
        /// </summary>
        private void ConfigAccountInscriptionRequest()
        {
            var profile = accountManager.FetchCachedProfile();

            bankAccountInscriptionRequest.AccountNumber = editTextBankInscriptionAccountNumber.Text;
            bankAccountInscriptionRequest.AccountType = accountType;
            bankAccountInscriptionRequest.BankIdentifier = BankConfig.BankIdentifier;
            bankAccountInscriptionRequest.DocumentNumber = profile.DocumentNumber;
            bankAccountInscriptionRequest.DocumentType = profile.DocumentType;
            bankAccountInscriptionRequest.UserName = profile.FullName;
        }

        /// <summary>
        /// Reached only after every check passes. The request is set on the view model before
        /// InitObserver. The progress state stays on until a base callback navigates to the
        /// confirmation screen.
        /// </summary>
        protected override void RegisterAccountRequest()
        {

            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Pocket, GoogleAnalyticsStrings.Balance, GoogleAnalyticsStrings.BankAccountsInscription);

            ConfigAccountInscriptionRequest();

            // Both fields are covered because either one may hold focus when the button is
            // pressed.
            HideKeyboardFromInput(editTextBankInscriptionAccountNumber);
            HideKeyboardFromInput(editTextBankInscriptionAccountNumberConfirm);

            stateLayout.ShowProgress();

            BankAccountInscriptionViewModel.SetRequest(bankAccountInscriptionRequest);
            BankAccountInscriptionViewModel.InitObserver();
        }

        /// <summary>
        /// Starts the whole submit path through the base connectivity check, which calls
        /// ValidateAccountFieldsRequirements only when a network is available.
        /// </summary>
        void BankInscriptionConfirm_Click(object sender, EventArgs e)
        {
            ValidateInternetConection();
        }

        /// <summary>
        /// The base builds the spannable and the link span. Here the view gets plain text plus
        /// LinkMovementMethod, which lets clicks reach the span once EnableURLStrings, run from
        /// OnResume, assigns the spannable.
        /// </summary>
        protected override void CreateTermsAndConditionsSpannString()
        {
            base.CreateTermsAndConditionsSpannString();

            textViewBankInscriptionTermsAndConditions.Text = PocketStrings.AgreeTermsAndContidions;

            textViewBankInscriptionTermsAndConditions.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
        }

        /// <summary>
        /// The base has just removed the link span on click, so the spannable is assigned again for
        /// the view to show the text without the link.
        /// </summary>
        protected override void DisableURLStrings()
        {
            base.DisableURLStrings();

            textViewBankInscriptionTermsAndConditions.TextFormatted = SpannableTermsAndConditions;
        }

        /// <summary>
        /// Runs on every resume. The base reattaches the span over the terms part, the link colour
        /// is set, and the spannable is assigned again so the view shows the restored link.
        /// </summary>
        protected override void EnableURLStrings()
        {
            base.EnableURLStrings();

            textViewBankInscriptionTermsAndConditions.SetLinkTextColor(Color.ParseColor(CommonColors.HereGray));

            textViewBankInscriptionTermsAndConditions.TextFormatted = SpannableTermsAndConditions;
        }

        /// <summary>
        /// When the field loses focus, checks the typed length against the bank's allowed lengths.
        /// An empty field is skipped, so leaving it blank shows no length error until submit.
        /// </summary>
        void AccountNumber_OnFocusChangeListener(object sender, View.FocusChangeEventArgs eventArgs)
        {
            if (!eventArgs.HasFocus)
            {
                string editTextAccountNumberBankInscription = editTextBankInscriptionAccountNumber.Text;

                if (!string.IsNullOrEmpty(editTextAccountNumberBankInscription))
                {
                    VerifyAccountLength(accountLengths, editTextAccountNumberBankInscription);
                }
            }
        }

        /// <summary>
        /// When the field loses focus, compares both numbers, but only if both are non-empty. This
        /// avoids a mismatch error while the first field is still blank.
        /// </summary>
        void AccountNumberConfirmation_OnFocusChangeListener(object sender, View.FocusChangeEventArgs eventArgs)
        {
            if (!eventArgs.HasFocus)
            {
                string editTextAccountNumberInscription = editTextBankInscriptionAccountNumber.Text;
                string editTextAccountNumberConfirmInscription = editTextBankInscriptionAccountNumberConfirm.Text;

                if (!string.IsNullOrEmpty(editTextAccountNumberInscription) && !string.IsNullOrEmpty(editTextAccountNumberConfirmInscription))
                {
                    VerifyAccountConfirmation(editTextAccountNumberInscription, editTextAccountNumberConfirmInscription);
                }
            }
        }

        /// <summary>
        /// Any edit of the first number clears AccountNumbersOk, so an earlier match must be
        /// confirmed again on focus loss or on submit.
        /// </summary>
        void AccountNumber_TextChangeListener(object sender, TextChangedEventArgs e)
        {
            AccountNumbersOk = false;
        }

        /// <summary>
        /// Only hides the mismatch label once both texts are equal. It never sets AccountNumbersOk;
        /// only VerifyAccountConfirmation does that.
        /// </summary>
        void AccountNumberConfirm_TextChangeListener(object sender, TextChangedEventArgs e)
        {
            if (editTextBankInscriptionAccountNumber.Text.Equals(editTextBankInscriptionAccountNumberConfirm.Text))
            {
                textViewBankInscriptionAccountNumberConfirmError.Visibility = ViewStates.Invisible;
            }
        }

        /// <summary>
        /// Works in two stages. First, the manager's errors are joined into one long, centred toast
        /// and nothing is sent. Otherwise all three checks run regardless of each other, so every
        /// error label is updated before the flags are combined. Example: mismatched numbers with
        /// an allowed length and ticked terms leave only AccountNumbersOk false, show only the
        /// confirmation error, and send nothing.
        /// </summary>
        protected override void ValidateAccountFieldsRequirements()
        {
            VerifiBankType();

            if (ErrorList.Any())
            {
                Toast toast = Toast.MakeText(this, ValidatorHelper.AppendValidationErrors(ErrorList), ToastLength.Long);
                toast.SetGravity(GravityFlags.Center, 0, 0);
                toast.Show();
            }

            else
            {
                VerifyAccountConfirmation(editTextBankInscriptionAccountNumber.Text, editTextBankInscriptionAccountNumberConfirm.Text);

                VerifyAccountLength(accountLengths, editTextBankInscriptionAccountNumber.Text);

                VerifyTermsAndConditions();

                if (AccountNumbersOk && AccountLengthOk && TermsAndConditionsOk)
                {
                    RegisterAccountRequest();
                }
            }
        }

        /// <summary>
        /// Sets AccountLengthOk from the helper using the string's character count. The label uses
        /// Invisible rather than Gone, so its space is kept and the form does not shift.
        /// </summary>
        protected override void VerifyAccountLength(IEnumerable<BankAccountLength> accountLength, string accountNumber)
        {
            AccountLengthOk = bankAccountHelper.CheckAccountLength(accountLength, accountNumber.Length);

            if (!AccountLengthOk)
            {
                textViewBankInscriptionAccountNumberError.Visibility = ViewStates.Visible;
                return;
            }
            textViewBankInscriptionAccountNumberError.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// Sets AccountNumbersOk from the helper's comparison of the two texts and shows or hides
        /// the confirmation error label to match.
        /// </summary>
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

        /// <summary>
        /// Reads the checkbox directly. Unlike the other labels, the terms error is hidden with
        /// Gone, so it takes no space once the box is ticked.
        /// </summary>
        protected override void VerifyTermsAndConditions()
        {
            TermsAndConditionsOk = checkBoxBankInscriptionTermsAndConditions.Checked;

            if (!TermsAndConditionsOk)
            {
                textViewBankInscriptionTermsAndConditionsError.Visibility = ViewStates.Visible;
                return;
            }
            textViewBankInscriptionTermsAndConditionsError.Visibility = ViewStates.Gone;
        }
    }
}
