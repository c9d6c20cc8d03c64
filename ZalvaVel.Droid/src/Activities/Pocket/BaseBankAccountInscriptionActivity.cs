/*
 * Shared base for bank account inscription screens. It creates the manager, validator and view
 * model, reads the screen to open after the confirmation, and builds the terms link span.
 * Subclasses supply the abstract validation and request steps. Submission runs from
 * ValidateInternetConection through ValidateAccountFieldsRequirements to RegisterAccountRequest.
 * The view model's result comes back to BankAccountInscriptionSuccess or
 * BankAccountInscriptionError, and both open the same confirmation activity with different
 * content. Subclass checks write the three Ok flags and ErrorList, and the subclass reads them to
 * decide whether to submit.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.CustomComponents.UI;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.ObservableViewModel;
using ZalvaVel.Droid.ViewModels.Pocket;
using ZalvaVel.Droid.Models.Pocket;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.Activities.Confirmations;

namespace ZalvaVel.Droid.Activities.Pocket
{
    public abstract class BaseBankAccountInscriptionActivity : BaseActivity
    {
        protected BankAccountInscriptionViewModel BankAccountInscriptionViewModel;

        /// <summary>
        /// Filled by the subclass with the manager's validation errors; any entry blocks
        /// submission.
        /// </summary>
        protected List<string> ErrorList;

        protected BankAccountOption BankConfig;

        protected BankAccountManager BankAccountManager;

        protected ValidatorHelper ValidatorHelper;

        protected SpannableString SpannableTermsAndConditions;

        protected UrlSpanNoUnderline URLSpanNoUnderlineTermsAndConditions;

        /// <summary>
        /// All three flags start false, so nothing is submitted until each check has run and
        /// passed.
        /// </summary>
        protected bool AccountNumbersOk = false;

        protected bool AccountLengthOk = false;

        protected bool TermsAndConditionsOk = false;

        /// <summary>
        /// Activity name read from the intent and passed as NextActivity to both the success and
        /// the error confirmation screens.
        /// </summary>
        private string nextActivityConfirmation;

        protected abstract void GetBankConfiguration();

        protected abstract void ValidateAccountFieldsRequirements();

        protected abstract void RegisterAccountRequest();

        protected abstract void VerifyAccountLength(IEnumerable<BankAccountLength> accountLength, string accountNumber);

        protected abstract void VerifyAccountConfirmation(string accountNumber, string confirmationNumber);

        protected abstract void VerifyTermsAndConditions();

        /// <summary>
        /// The manager, validator and view model are created here, before a subclass's own OnCreate
        /// code continues after its base call.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            BankAccountManager = new BankAccountManager();

            ValidatorHelper = new ValidatorHelper();

            ConfigViewModel();

            GetNextActivityParameter();
        }

        protected override void OnResume()
        {
            base.OnResume();

            //Evita que el strign se vea tachado al terminar de hacer una inscripcion
            EnableURLStrings();
        }

        /// <summary>
        /// Starts a tracking transaction that OnStop ends under the same name, so the two strings
        /// must stay identical.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();

            AXATrackingEvents.StartTransaction("BALANCEBANKACCOUNTINSCRIPTIONTRANSACTION");
        }

        protected override void OnStop()
        {
            base.OnStop();

            AXATrackingEvents.StopTransaction("BALANCEBANKACCOUNTINSCRIPTIONTRANSACTION");
        }

        void GetNextActivityParameter()
        {
            nextActivityConfirmation = Intent.GetStringExtra(SharedKeys.NextActivityBundle);
        }

        /// <summary>
        /// Gate for the submit path. Without a network the user sees only a toast, and no field is
        /// checked.
        /// </summary>
        protected void ValidateInternetConection()
        {
            if (IsNetworkConnected())
            {
                ValidateAccountFieldsRequirements();
            }
            else
            {
                Toast.MakeText(this, CommonStrings.NoInternetConnection, ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Registers the view model with its success and error callbacks for a BaseResponse of
        /// RegisterBankAccountResponse items. The success handler receives the result as object and
        /// does not read it.
        /// </summary>
        protected void ConfigViewModel()
        {
            BankAccountInscriptionViewModel = GetViewModel
                (typeof(BankAccountInscriptionViewModel)) as BankAccountInscriptionViewModel;

            ViewModelManager.AddViewModel<BaseResponse<IEnumerable<RegisterBankAccountResponse>>>
                (BankAccountInscriptionViewModel, BankAccountInscriptionSuccess, BankAccountInscriptionError);
        }


        /// <summary>
        /// Builds a failure confirmation with a red image and the exception message as its title,
        /// with back disabled. It navigates there with the data passed as a parcel in a bundle.
        /// </summary>
        protected void BankAccountInscriptionError(Exception exception)
        {
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Pocket, GoogleAnalyticsStrings.Balance, GoogleAnalyticsStrings.BankAccountsInscriptionFailure);

            var confirmation = new ConfirmationStatus
            {
                DisableBackPressed = true,
                ImageResource = Resource.Drawable.image_red_failure,
                PosstiveButtonTitle = CommonStrings.Continue,
                Title = exception.Message,
                NextActivity = nextActivityConfirmation,
                Message = string.Empty
            };

            var bundleConfirmation = new Bundle();

            bundleConfirmation.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmation));

            IntentHelper.Navigate(ActionType.Activity, typeof(DefaultActionConfirmationActivity), bundleConfirmation);
        }

        /// <summary>
        /// Same confirmation flow as the error case, but with a fixed success title, a blue image
        /// and a title size of 18.
        /// </summary>
        protected void BankAccountInscriptionSuccess(object obj)
        {
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Pocket, GoogleAnalyticsStrings.Balance, GoogleAnalyticsStrings.BankAccountsInscriptionSuccess);

            var confirmation = new ConfirmationStatus
            {
                DisableBackPressed = true,
                ImageResource = Resource.Drawable.image_blue_success,
                PosstiveButtonTitle = CommonStrings.Continue,
                Title = PocketStrings.AddNewBankAccountSuccess,
                NextActivity = nextActivityConfirmation,
                Message = string.Empty,
                TitleTextSize=18
            };

            var bundleConfirmation = new Bundle();

            bundleConfirmation.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmation));

            IntentHelper.Navigate(ActionType.Activity, typeof(DefaultActionConfirmationActivity), bundleConfirmation);
        }

        /// <summary>
        /// Builds the spannable from the full agreement text and a link span to the privacy URL,
        /// but does not attach the span here. The click handler is DisableURLStrings, which is
        /// virtual, so the subclass override runs on click too.
        /// </summary>
        protected virtual void CreateTermsAndConditionsSpannString()
        {

            SpannableTermsAndConditions = new SpannableString(PocketStrings.AgreeTermsAndContidions);

            URLSpanNoUnderlineTermsAndConditions = new UrlSpanNoUnderline(Urls.PrivacyPoliticsUrl, CommonColors.PocketTermsAndConditions, this, true, true);
            URLSpanNoUnderlineTermsAndConditions.OnClickEvent += DisableURLStrings;

        }

        protected virtual void DisableURLStrings()
        {
            SpannableTermsAndConditions.RemoveSpan(URLSpanNoUnderlineTermsAndConditions);
        }

        protected virtual void EnableURLStrings()
        {
            // Covers the text from the end of the prefix string to the end of the full string. For
            // example, a 12-character prefix in a 40-character text links characters 12 to 39.
            // ExclusiveExclusive keeps text inserted at either edge outside the link.
            SpannableTermsAndConditions.SetSpan(URLSpanNoUnderlineTermsAndConditions,
                PocketStrings.AgreeWithoutTermsAndConditions.Length, PocketStrings.AgreeTermsAndContidions.Length, SpanTypes.ExclusiveExclusive);
        }
    }
}
