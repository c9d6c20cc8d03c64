/*
 * Collects a credit card's number, holder name, expiry and security code plus terms acceptance,
 * validates them and submits the card for enrollment. On create it injects the views, reads the
 * next-screen key from the intent and starts fetching the supported franchises behind a progress
 * state. Labels, filters and input handlers are wired only once that list arrives, because
 * franchise detection and length checks depend on it. As the number is typed, its first digits
 * pick a franchise, which sets the icon and the security code length, and spaces are inserted
 * between groups of four digits. Confirming validates every field and sends the request only if
 * all pass; success and failure both open the same confirmation screen with a different image and
 * title.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket.Enrollment;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.CustomComponents.Filter;
using ZalvaVel.Droid.CustomComponents.UI;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Pocket.Payment;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Droid.Activities.Pocket.CreditCardInscription
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait,
    LaunchMode = LaunchMode.SingleTop,
    WindowSoftInputMode = SoftInput.AdjustResize | SoftInput.StateHidden)]
    public class CreditCardInscriptionActivity : BaseActivity
    {
        #region Attributes

        private CreditCardValidateHelper creditCardValidateHelper;
        /// <summary>
        /// Supported franchises from the fetch; null until FetchFranchisesSuccess stores a
        /// non-empty list.
        /// </summary>
        private IEnumerable<Franchise> franchises;
        private PlatformResourceHelper resourceHelper;
        private CreditCardFranchiseViewModel creditCardFranchiseViewModel;
        private RegisterCreditCardViewModel registerCreditCardViewModel;
        /// <summary>
        /// Terms sentence whose trailing link span is attached in OnResume and removed when the
        /// link is tapped.
        /// </summary>
        private Android.Text.SpannableString spannableTermsAndConditions;
        private UrlSpanNoUnderline urlSpanNoUnderlineTermsAndConditions;
        private PaymentManager paymentManager;
        private ValidatorHelper validatorHelper;
        private AccountManager accountManager;
        /// <summary>
        /// Key is true once a franchise has been recognised from the number's first digits; Value
        /// is that franchise's image resource name, also used to pick the security code length. The
        /// default pair (false, null) means nothing is recognised yet.
        /// </summary>
        private KeyValuePair<bool, string> creditCardFranchise;
        /// <summary>
        /// Key of the screen to open after the confirmation screen, read from the launching intent;
        /// null if the extra is absent.
        /// </summary>
        private string nextActivityConfirmation;

        [InjectView(Resource.Id.inputLayoutCardNumber)]
        private TextInputLayout inputLayoutCreditCardNumber;

        [InjectView(Resource.Id.editTextCardNumber)]
        private EditText editTextCreditCardNumber;

        [InjectView(Resource.Id.textViewCardNumberError)]
        private TextView textViewCreditCardNumberError;

        [InjectView(Resource.Id.imageViewCardFranchise)]
        private ImageView imageViewCreditCardFranchise;

        [InjectView(Resource.Id.inputLayoutCardUserName)]
        private TextInputLayout inputLayoutCreditCardUserName;

        [InjectView(Resource.Id.editTextCardUserName)]
        private EditText editTextCreditCardUserName;

        [InjectView(Resource.Id.textViewCardUserNameError)]
        private TextView textViewCreditCardNameError;

        [InjectView(Resource.Id.inputLayoutCardExpirationDate)]
        private TextInputLayout inputLayoutCreditCardExpirationDate;

        [InjectView(Resource.Id.editTextCardExpirationDate)]
        private EditText editTextCreditCardExpirationDate;

        [InjectView(Resource.Id.textViewCardExpirationDateError)]
        private TextView textViewCreditCardExpirationDateError;

        [InjectView(Resource.Id.inputLayoutCardCvvCode)]
        private TextInputLayout inputLayoutCreditCardSecurityCode;

        [InjectView(Resource.Id.editTextCardCvvCode)]
        private EditText editTextCreditCardSecurityCode;

        [InjectView(Resource.Id.textViewCardcvvCodeError)]
        private TextView textViewCreditCardSecuritCodeError;

        [InjectView(Resource.Id.checkBoxTermsAndConditions)]
        private CheckBox checkBoxCreditCardTermsAndConditions;

        [InjectView(Resource.Id.textViewCardTermsAndConditions)]
        private TextView textViewCreditCardTermsAndConditions;

        [InjectView(Resource.Id.textViewTermsAndConditionsError)]
        private TextView textViewCreditCardTermsAndConditionsError;
        
        [InjectView(Resource.Id.buttonCreditCardConfirm)]
        private Button buttonCreditCardConfirm;

        [InjectView(Resource.Id.stateLayoutCreditCardInscription)]
        private StateLayout stateLayoutCreditCardInscription;
        #endregion

        #region Properties

        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.activity_credit_card;

        #endregion

        #region Lyfecycle

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Views must be injected before any code below touches them, including the state
            // layout that ConfigViewModels puts into its progress state.
            Cheeseknife.Inject(this);

            creditCardValidateHelper = new CreditCardValidateHelper();
            resourceHelper = new PlatformResourceHelper(this);
            paymentManager = new PaymentManager();
            validatorHelper = new ValidatorHelper();
            accountManager = new AccountManager();

            Title = PocketStrings.CreditCard;
            creditCardFranchise = new KeyValuePair<bool, string>();

            GetNextActivityParameter();
            // Starts the franchise fetch; the form stays behind the progress state until that
            // fetch finishes.
            ConfigViewModels();
            CreateTermsAndConditionsSpannString();
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Re-attaches the terms link every time the screen is shown again, undoing
            // DisableUrlStrings after the link was tapped.
            EnableUrlStrings();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Any menu item closes the screen; returning true marks the item as handled.
            OnBackPressed();
            return true;
        }

        public override void OnBackPressed()
        {
            Finish();
        }

        #endregion

        #region OnCreat Methods

        private void GetNextActivityParameter()
        {
            nextActivityConfirmation = Intent.GetStringExtra(SharedKeys.NextActivityBundle);
        }

        /// <summary>
        /// Called only from FetchFranchisesSuccess, so the confirm button and the text and focus
        /// handlers exist only once franchises are loaded.
        /// </summary>
        private void SetLabels()
        {
            inputLayoutCreditCardNumber.Hint = PocketStrings.CreditCardNumber;
            inputLayoutCreditCardUserName.Hint = PocketStrings.CreditCardName;
            inputLayoutCreditCardExpirationDate.Hint = PocketStrings.CreditCardExpirationDate;
            inputLayoutCreditCardSecurityCode.Hint = PocketStrings.CreditCardCode;
            buttonCreditCardConfirm.Text = CommonStrings.Save;
            textViewCreditCardNumberError.Text = PocketStrings.CreditCardNumberError;
            textViewCreditCardNameError.Text = PocketStrings.CreditCardNameError;
            textViewCreditCardExpirationDateError.Text = PocketStrings.CreditCardDateExpirationError;
            textViewCreditCardTermsAndConditionsError.Text = PocketStrings.TermsAndContidionsError;
            textViewCreditCardSecuritCodeError.Text = PocketStrings.CreditCardCodeCvvError;
            // Starts with a 4-character limit because no franchise is known yet; SetCvvCodeLimit
            // changes it once one is detected.
            editTextCreditCardSecurityCode.SetFilters(new IInputFilter[] { new PointInputFilter(), new InputFilterLengthFilter(4) });

            buttonCreditCardConfirm.Click += RegisterCreditCardConfirm_Click;

            SetOnTextChangeAction();
            SetOnFocusChangeAction();
        }

        //Text changed Actions
        private void SetOnTextChangeAction()
        {
            editTextCreditCardNumber.TextChanged += CreditCardNumber_TextChanged;
            editTextCreditCardExpirationDate.TextChanged += CreditCardExpirationDate_TextChanged;
        }

        //Focus change actions
        private void SetOnFocusChangeAction()
        {
            editTextCreditCardNumber.FocusChange += CreditCardNumber_FocusChange;
            editTextCreditCardUserName.FocusChange += CreditCardName_FocusChange;
            editTextCreditCardExpirationDate.FocusChange += CreditCardExpirationDate_FocusChange;
            editTextCreditCardSecurityCode.FocusChange += CreditCardSecurityCode_FocusChange;
        }

        private void CreateTermsAndConditionsSpannString()
        {
            // The link span is created once here but only placed on the text in EnableUrlStrings.
            spannableTermsAndConditions = new Android.Text.SpannableString(PocketStrings.AgreeTermsAndContidions);
            urlSpanNoUnderlineTermsAndConditions = new UrlSpanNoUnderline(Urls.PrivacyPoliticsUrl, CommonColors.PocketTermsAndConditions, this, true, true);
            urlSpanNoUnderlineTermsAndConditions.OnClickEvent += DisableUrlStrings;
            textViewCreditCardTermsAndConditions.Text = PocketStrings.AgreeTermsAndContidions;
            // LinkMovementMethod is needed for a span in the text to receive taps.
            textViewCreditCardTermsAndConditions.MovementMethod = LinkMovementMethod.Instance;
        }

        private void DisableUrlStrings()
        {
            // After a tap the sentence becomes plain text, so the link can't be tapped again until
            // OnResume re-adds the span.
            spannableTermsAndConditions.RemoveSpan(urlSpanNoUnderlineTermsAndConditions);
            textViewCreditCardTermsAndConditions.TextFormatted = spannableTermsAndConditions;
        }

        private void EnableUrlStrings()
        {
            // The link covers the characters from the length of the shorter sentence to the end of
            // the full one, which is the part the full sentence appends. For example, a
            // 20-character lead and a 45-character full sentence link characters 20 to 44.
            spannableTermsAndConditions.SetSpan(urlSpanNoUnderlineTermsAndConditions, PocketStrings.AgreeWithoutTermsAndConditions.Length, PocketStrings.AgreeTermsAndContidions.Length, SpanTypes.ExclusiveInclusive);
            textViewCreditCardTermsAndConditions.SetLinkTextColor(Android.Graphics.Color.ParseColor(CommonColors.HereGray));
            // Reassigned so the view picks up the changed span.
            textViewCreditCardTermsAndConditions.TextFormatted = spannableTermsAndConditions;
        }

        #endregion
        #region Events

        private void RegisterCreditCardConfirm_Click(object sender, EventArgs e)
        {
            // The keyboard is dismissed whichever field currently has focus.
            HideKeyboardFromInput(editTextCreditCardUserName);
            HideKeyboardFromInput(editTextCreditCardNumber);
            HideKeyboardFromInput(editTextCreditCardExpirationDate);
            HideKeyboardFromInput(editTextCreditCardSecurityCode);
            HideKeyboardFromInput(checkBoxCreditCardTermsAndConditions);
            // With no connection only a toast is shown and no validation runs.
            if (IsNetworkConnected())
            {
                if (IsAllDataValid())
                {
                    // The request must be set before InitObserver starts the registration call;
                    // the result arrives in RegisterCreditCardSuccess or RegisterCreditCardError.
                    registerCreditCardViewModel.SetRequest(CreateCreditCardRequest());
                    registerCreditCardViewModel.InitObserver();
                    stateLayoutCreditCardInscription.ShowProgress();
                }
            }
            else
            {
                ShowToast(CommonStrings.NoInternetConnection);
            }
        }

        private bool IsAllDataValid()
        {
            // Business-level checks from the payment manager, returned as a collection of errors;
            // an empty collection means they passed.
            var validationErrors = paymentManager.ValidateCreditCardData(editTextCreditCardNumber.Text, editTextCreditCardUserName.Text, editTextCreditCardExpirationDate.Text, editTextCreditCardSecurityCode.Text);

            // Each field check runs into its own variable before the results are combined, so
            // every error label updates in one pass instead of stopping at the first failure.
            var verifyCreditCardNumber = VerifyCreditCardNumber();
            var verifyCreditCardName = VerifyCreditCardName();
            var verifyExpirationDate = VerifyExpirationDate();
            var verifySecurityCode = VerifySecurityCode();
            var verifyTermsAndConditions = ValidateTermsAndConditions();
            if (verifyCreditCardNumber && verifyCreditCardName && verifyExpirationDate && verifySecurityCode && verifyTermsAndConditions && !validationErrors.Any())
                return true;
            // Manager errors are joined into one toast; when only field checks fail, the visible
            // error labels are the only feedback.
            if (validationErrors.Any())
            {
                ShowToast(validatorHelper.AppendValidationErrors(validationErrors));
                return false;
            }
            return false;
        }

        private CreditCardInscriptionRequest CreateCreditCardRequest()
        {
            // The expiry is sent with its separator removed.
            var expirationDate = creditCardValidateHelper.DeleteDateSeparator(editTextCreditCardExpirationDate.Text);
            // Document type and number come from the cached profile, not from the form.
            var loginResponse = accountManager.FetchCachedProfile();
            // The number has the spaces added by the separator logic stripped, e.g. "4111 1111
            // 1111 1111" becomes "4111111111111111".
            var request = new CreditCardInscriptionRequest
            {
                DocumentType = loginResponse.DocumentType,
                DocumentNumber = loginResponse.DocumentNumber,
                CreditCardNumber = editTextCreditCardNumber.Text.Replace(" ", string.Empty),
                OwnerName = editTextCreditCardUserName.Text,
                Expiration = expirationDate,
                CodeSecurity = editTextCreditCardSecurityCode.Text
            };
            return request;
        }

        private void SetCvvCodeLimit(string franchise)
        {
            // Only the franchise whose image name is ic_american_express, matched ignoring case,
            // gets 4 characters; every other one gets 3.
            if (franchise.Equals("ic_american_express", StringComparison.OrdinalIgnoreCase))
            {
                editTextCreditCardSecurityCode.SetFilters(new IInputFilter[] { new PointInputFilter(), new InputFilterLengthFilter(4) });
                return;
            }

            editTextCreditCardSecurityCode.SetFilters(new IInputFilter[] { new PointInputFilter(), new InputFilterLengthFilter(3) });
        }

        private bool VerifyCreditCardNumber()
        {
            // Fails when no franchise is recognised, even if the length would fit; the length is
            // checked against the detected franchise.
            if (creditCardFranchise.Key && creditCardValidateHelper.ValidateCreitCardNumberLength(editTextCreditCardNumber.Text, franchises, creditCardFranchise))
            {
                // Invisible rather than Gone keeps the label's space, so the form doesn't shift
                // when errors toggle.
                textViewCreditCardNumberError.Visibility = ViewStates.Invisible;
                return true;
            }
            textViewCreditCardNumberError.Visibility = ViewStates.Visible;
            return false;
        }

        private bool VerifyCreditCardName()
        {
            // Only emptiness is checked here; any other rule on the name is left to the payment
            // manager validation.
            if (string.IsNullOrEmpty(editTextCreditCardUserName.Text))
            {
                textViewCreditCardNameError.Visibility = ViewStates.Visible;
                return false;
            }
            textViewCreditCardNameError.Visibility = ViewStates.Invisible;
            return true;
        }

        private bool VerifyExpirationDate()
        {
            var validDate = creditCardValidateHelper.ValidateDate(editTextCreditCardExpirationDate.Text);
            if (!validDate)
            {
                textViewCreditCardExpirationDateError.Visibility = ViewStates.Visible;
                return false;
            }
            textViewCreditCardExpirationDateError.Visibility = ViewStates.Invisible;
            return true;
        }

        private bool VerifySecurityCode()
        {
            var securityCode = editTextCreditCardSecurityCode.Text;
            // An empty code passes this check and hides the label; only a non-empty code of the
            // wrong length for the current franchise is flagged.
            if (!string.IsNullOrEmpty(securityCode) && !creditCardValidateHelper.ValidateLengthCvvCode(securityCode, creditCardFranchise.Value))
            {
                textViewCreditCardSecuritCodeError.Visibility = ViewStates.Visible;
                return false;
            }
            textViewCreditCardSecuritCodeError.Visibility = ViewStates.Invisible;
            return true;
        }

        private bool ValidateTermsAndConditions()
        {
            if (checkBoxCreditCardTermsAndConditions.Checked)
            {
                textViewCreditCardTermsAndConditionsError.Visibility = ViewStates.Invisible;
                return true;
            }
            textViewCreditCardTermsAndConditionsError.Visibility = ViewStates.Visible;
            return false;
        }

        #endregion

        #region ViewModels

        private void ConfigViewModels()
        {
            // Each view model is registered with its success and error callbacks before any call
            // starts, so results reach the handlers below.
            creditCardFranchiseViewModel = GetViewModel(typeof(CreditCardFranchiseViewModel)) as CreditCardFranchiseViewModel;
            ViewModelManager.AddViewModel(creditCardFranchiseViewModel, FetchFranchisesSuccess, FetchFranchisesError);

            registerCreditCardViewModel = GetViewModel(typeof(RegisterCreditCardViewModel)) as RegisterCreditCardViewModel;
            ViewModelManager.AddViewModel(registerCreditCardViewModel, RegisterCreditCardSuccess, RegisterCreditCardError);

            // Progress covers the form until franchises load; the registration view model isn't
            // started until the user confirms.
            stateLayoutCreditCardInscription.ShowProgress();
            creditCardFranchiseViewModel.InitObserver();
        }

        private void FetchFranchisesError(Exception exception)
        {
            // The exception message is shown in the error state and the form stays hidden.
            ShowErrorState(stateLayoutCreditCardInscription, Resource.Drawable.ico_default_error_state, exception.Message);
        }

        private void FetchFranchisesSuccess(BaseResponse<IEnumerable<Franchise>> response)
        {
            // A null or empty list is treated as a failure, since no card could be recognised
            // without franchises.
            if (response.Data != null && response.Data.Any())
            {
                franchises = response.Data;
                // Labels, filters and handlers are wired only after franchises are stored, because
                // the number handlers read that list.
                SetLabels();
                stateLayoutCreditCardInscription.ShowContent();
                return;
            }

            ShowErrorState(stateLayoutCreditCardInscription, Resource.Drawable.ico_default_error_state, ExceptionStrings.AnErrorHasOcurred);
        }

        private void RegisterCreditCardSuccess(BaseResponse<IEnumerable<CreditCardInscriptionResponse>> response)
        {
            // The confirmation carries the next-screen key read from the intent and sets
            // DisableBackPressed.
            var confirmationStatus = new ConfirmationStatus
            {
                DisableBackPressed = true,
                ImageResource = Resource.Drawable.ico_default_success_confirmation,
                PosstiveButtonTitle = CommonStrings.Continue,
                Title = PocketStrings.RegisterCreditCardSuccess,
                NextActivity = nextActivityConfirmation,
                Message = string.Empty
            };
            var bundle = new Bundle();
            bundle.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationStatus));
            IntentHelper.Navigate(ActionType.Activity, typeof(ZalvaVel.Droid.Activities.Confirmations.DefaultActionConfirmationActivity), bundle);
        }

        private void RegisterCreditCardError(Exception obj)
        {
            // Same confirmation screen as on success, differing only in image and title; the
            // exception itself is not shown.
            var confirmationStatus = new ConfirmationStatus
            {
                DisableBackPressed = true,
                ImageResource = Resource.Drawable.ico_default_error_confirmation,
                PosstiveButtonTitle = CommonStrings.Continue,
                Title = PocketStrings.RegisterCreditCardError,
                NextActivity = nextActivityConfirmation,
                Message = string.Empty
            };
            var bundle = new Bundle();
            bundle.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationStatus));
            IntentHelper.Navigate(ActionType.Activity, typeof(ZalvaVel.Droid.Activities.Confirmations.DefaultActionConfirmationActivity), bundle);
        }

        #endregion

        #region FocusChange Methods

        private void CreditCardNumber_FocusChange(object sender, View.FocusChangeEventArgs focusChangeEventArgs)
        {
            // Each field is validated only when it loses focus, not while typing.
            if (!focusChangeEventArgs.HasFocus)
                VerifyCreditCardNumber();
        }

        private void CreditCardName_FocusChange(object sender, View.FocusChangeEventArgs focusChangeEventArgs)
        {
            if (!focusChangeEventArgs.HasFocus)
                VerifyCreditCardName();
        }

        private void CreditCardExpirationDate_FocusChange(object sender, View.FocusChangeEventArgs focusChangeEventArgs)
        {
            if (!focusChangeEventArgs.HasFocus)
                VerifyExpirationDate();
        }
        private void CreditCardSecurityCode_FocusChange(object sender, View.FocusChangeEventArgs focusChangeEventArgs)
        {
            if (!focusChangeEventArgs.HasFocus)
                VerifySecurityCode();

        }
        #endregion

        #region TextChanged Methods

        private void CreditCardNumber_TextChanged(object sender, TextChangedEventArgs textChangedEventArgs)
        {
            // Positive when characters were added and negative when removed. Typing one digit
            // gives AfterCount 1 minus BeforeCount 0, so 1; deleting one gives 0 - 1 = -1.
            var action = textChangedEventArgs.AfterCount - textChangedEventArgs.BeforeCount;
            // Order matters: a deletion below four characters clears the franchise first, so
            // VerifyNewFranchise can detect it again from the remaining digits.
            VerifyFranchiseChange(action);
            VerifyNewFranchise(textChangedEventArgs);
            VerifyNumberSeparator(textChangedEventArgs, action);
        }

        private void VerifyNumberSeparator(TextChangedEventArgs textChangedEventArgs, int action)
        {
            // Full groups are four digits plus a space, so their lengths are multiples of 5. When
            // a deletion leaves e.g. "1234 " (length 5), the trailing separator is erased.
            if (action < 0 && ((editTextCreditCardNumber.Text.Length % 5) == 0))
            {
                editTextCreditCardNumber.Text = creditCardValidateHelper.CreditCardEraseSeparator(textChangedEventArgs.Text.ToString());
                // Replacing Text moves the caret, so it is put back at the end.
                editTextCreditCardNumber.SetSelection(editTextCreditCardNumber.Text.Length);
            }
            // An insertion that completes a group, e.g. "1234" (length 4, 4 + 1 = 5), has the
            // separator helper rewrite the number.
            if (action > 0 && ((editTextCreditCardNumber.Text.Length + 1) % 5) == 0)
            {
                editTextCreditCardNumber.Text = creditCardValidateHelper.CreditCardNumberSeparator(textChangedEventArgs.Text.ToString());
                editTextCreditCardNumber.SetSelection(editTextCreditCardNumber.Text.Length);
            }
        }

        private void VerifyNewFranchise(TextChangedEventArgs textChangedEventArgs)
        {
            // Detection runs only on the first three characters and only while no franchise is
            // recognised. Once found, a franchise is kept until VerifyFranchiseChange resets it.
            if (editTextCreditCardNumber.Text.Length <= 3 && !creditCardFranchise.Key)
            {
                creditCardFranchise = creditCardValidateHelper.GetFranchiseImage(textChangedEventArgs.Text.ToString(), franchises);
                var imageResource = resourceHelper.GetResourceIdentifier(creditCardFranchise.Value);
                imageViewCreditCardFranchise.SetBackgroundResource(imageResource);
                // The security code limit follows the detected franchise, and the current code is
                // re-checked because the limit may have changed.
                SetCvvCodeLimit(creditCardFranchise.Value);
                VerifySecurityCode();
            }
        }

        private void VerifyFranchiseChange(int action)
        {
            // Deleting down to fewer than four characters drops the recognised franchise.
            if (action < 0 && editTextCreditCardNumber.Text.Length < 4)
            {
                creditCardFranchise = new KeyValuePair<bool, string>();
            }
        }

        private void CreditCardExpirationDate_TextChanged(object sender, TextChangedEventArgs textChangedEventArgs)
        {
            var action = textChangedEventArgs.AfterCount - textChangedEventArgs.BeforeCount;
            // While the first two characters are being added, e.g. the second digit of the month,
            // the helper rewrites the text into the date format.
            if (action > 0 && editTextCreditCardExpirationDate.Text.Length <= 2)
            {
                editTextCreditCardExpirationDate.Text = creditCardValidateHelper.AutoCompleteDateExpiration(textChangedEventArgs.Text.ToString());
                editTextCreditCardExpirationDate.SetSelection(editTextCreditCardExpirationDate.Text.Length);
                return;
            }
            // When a deletion brings the text back to exactly two characters, the helper removes
            // the separator.
            if (action < 0 && editTextCreditCardExpirationDate.Text.Length == 2)
            {
                editTextCreditCardExpirationDate.Text = creditCardValidateHelper.DeleteDateExpirationSeparator(textChangedEventArgs.Text.ToString());
                editTextCreditCardExpirationDate.SetSelection(editTextCreditCardExpirationDate.Text.Length);
                return;
            }
        }

        #endregion
    }
}
