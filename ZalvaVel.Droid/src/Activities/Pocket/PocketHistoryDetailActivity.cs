/*
 * Shows one balance movement that arrives as JSON from the history screen. The movement's Status
 * picks the title, which header and description views are visible, and the account title. "Pago"
 * and "Rechazo" render at once. "Retiro" first asks BalanceHistoryDetailViewModel for detail lines
 * using the movement's WithdrawalID, and detailSuccess records whether any lines came back. With
 * lines, a list of withdrawn value details is shown; without them, the withdrawal falls back to
 * the payment layout.
 */
using System;
using ZalvaVel.Core.Business.Dtos.Pocket;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Webkit;
using ZalvaVel.Core.Resources;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Droid.Adapters.Pocket.History;
using ZalvaVel.Droid.CustomComponents.UI;
using ZalvaVel.Droid.ObservableViewModel;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Pocket;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using Android.Graphics;
using Android.Graphics.Drawables;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Core.Business.Helpers;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using ZalvaVel.Droid.Helpers;
using System.Text;
using ZalvaVel.Core.Business.Dtos.Pocket.Balance;
using Android.Widget;

namespace ZalvaVel.Droid.Activities.Pocket
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class PocketHistoryDetailActivity : BaseActivity
    {
        /// <summary>
        /// GetMovementExtras deserializes this, and every rendering method reads it, so
        /// GetMovementExtras must run first in OnCreate.
        /// </summary>
        BalanceHistoryResponse balanceHistoryResponse;
        /// <summary>
        /// Set only when the detail fetch returns at least one line, and ConfigRecyclerView reads
        /// it only in that case.
        /// </summary>
        IEnumerable<DetailHistoryResponse> detailHistoryResponse;
        CurrencyHelper currencyHelper;
        BankAccountHelper bankAccountHelper;
        PlatformResourceHelper resourceHelper;
        BalanceHistoryDetailViewModel balanceHistoryDetailViewModel;
        PocketHistoryDetailAdapter pocketHistoryDetailAdapter;
        /// <summary>
        /// Starts false and is set on every fetch outcome before SetLabels runs. The "Retiro"
        /// branch of SetCustomFields reads it.
        /// </summary>
        bool detailSuccess;

        [InjectView(Resource.Id.pocket_history_detail_header_contanier)]
        FrameLayout frameLayoutHistoryDetailStatus;
        [InjectView(Resource.Id.pocket_history_detail_voucher_text_view)]
        TextView textViewHistoryDetailVoucher;
        [InjectView(Resource.Id.pocket_history_detail_amount_title_text_view)]
        TextView textViewHistoryDetailAmountTitle;
        [InjectView(Resource.Id.pocket_history_detail_amount_text_view)]
        TextView textViewHistoryDetailAmount;
        [InjectView(Resource.Id.pocket_history_detail_hour_and_date_text_view)]
        TextView textViewHistoryDetailHourAndDate;
        [InjectView(Resource.Id.pocket_history_detail_account_title_text_view)]
        TextView textViewHistoryDetailAccountTitle;
        [InjectView(Resource.Id.pocket_history_detail_image_image_view)]
        ImageView imageViewHistoryDetailImageIcon;
        [InjectView(Resource.Id.pocket_history_detail_back_name_text_view)]
        TextView textViewHistoryDetailBankName;
        [InjectView(Resource.Id.pocket_history_detail_number_text_view)]
        TextView textViewHistoryDetailAccontNumber;
        [InjectView(Resource.Id.pocket_history_detail_transaction_type_title_text_view)]
        TextView textViewHistoryDetailTransactionTypeTitle;
        [InjectView(Resource.Id.pocket_history_detail_history_detail_title_text_view)]
        TextView textViewHistoryDetailTransactionType;
        [InjectView(Resource.Id.pocket_history_detail_reason_title_text_view)]
        TextView textViewHistoryDetailDescriptonTitle;
        [InjectView(Resource.Id.pocket_history_detail_reason_text_view)]
        TextView textViewHistoryDetailDescripton;

        [InjectView(Resource.Id.pocket_history_detail_recycler_view)]
        RecyclerView recyclerViewHistoryDetailDescriptonTitle;

        [InjectView(Resource.Id.pocket_history_detail_state_layout)]
        StateLayout stateLayout;


        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.activity_pocket_history_detail;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Cheeseknife.Inject(this);

            this.currencyHelper = new CurrencyHelper();
            this.bankAccountHelper = new BankAccountHelper();
            this.resourceHelper = new PlatformResourceHelper(this);

            // The order matters: SetCustomTitle and GetCustomData both switch on the movement's
            // Status, which exists only after the extras are read.
            GetMovementExtras();
            SetCustomTitle();
            GetCustomData();
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }
        public override void OnBackPressed()
        {
            Finish();
        }

        private void SetCustomTitle()
        {
            // Any status other than these three leaves Title unchanged here.
            switch (balanceHistoryResponse.Status)
            {
                case "Pago":
                    Title = PocketStrings.PaymentDetail;
                    break;
                case "Rechazo":
                    Title = PocketStrings.RejectedDetail;
                    break;
                case "Retiro":
                    Title = PocketStrings.WithdrawDetail;
                    break;
            }
        }
        private void GetCustomData()
        {
            // Only withdrawals need a second request. Every other status, including an unknown
            // one, is rendered straight from the data carried in the intent.
            if (balanceHistoryResponse.Status.Equals("Retiro"))
            {
                ConfigViewModel();
            }
            else
            {
                SetLabels();
            }
        }
        private void ConfigViewModel()
        {
            // The state layout is centered vertically while loading, and both fetch callbacks move
            // it back to the top before showing content.
            SetLayoutParams(GravityFlags.CenterVertical);
            stateLayout.ShowProgress();

            balanceHistoryDetailViewModel = GetViewModel(typeof(BalanceHistoryDetailViewModel)) as BalanceHistoryDetailViewModel;
            ViewModelManager.AddViewModel(balanceHistoryDetailViewModel, FetchDetailHistorySuccess, FetchDetailHistoryError);
            // The movement's WithdrawalID is handed to the view model before the observer is
            // started.
            balanceHistoryDetailViewModel.SetRequest(BuildDetailRequest());
            balanceHistoryDetailViewModel.InitObserver();
        }
        private DetailHistoryRequest BuildDetailRequest()
        {
            return new DetailHistoryRequest
            {
                MovementIdentifier = balanceHistoryResponse.WithdrawalID
            };
        }
        /// <summary>
        /// A failed detail request is not shown as an error. The screen still renders from the
        /// intent data, using the payment-style layout because detailSuccess is false.
        /// </summary>
        private void FetchDetailHistoryError(Exception obj)
        {
            detailSuccess = false;
            SetLabels();

            SetLayoutParams(GravityFlags.Top);
            stateLayout.ShowContent();
        }
        private void FetchDetailHistorySuccess(BaseResponse<IEnumerable<DetailHistoryResponse>> response)
        {
            // A null or empty list counts as no detail, the same as a failed request.
            if (response.Data != null && response.Data.Any())
            {
                detailHistoryResponse = response.Data;
                detailSuccess = true;
            }
            else
            {
                detailSuccess = false;
            }

            SetLabels();

            SetLayoutParams(GravityFlags.Top);
            stateLayout.ShowContent();
        }

        private void SetLayoutParams(GravityFlags gravity)
        {
            // The new params fill the parent in both directions; only the gravity differs between
            // loading and loaded.
            FrameLayout.LayoutParams layoutParams = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
            {
                Gravity = gravity
            };

            stateLayout.LayoutParameters = layoutParams;
        }
        private void SetLabels()
        {
            // SetLabels is the single rendering pass. The voucher header and the status-specific
            // fields are set first, and the fields below apply to every status.
            ValidateVoucherStatus();
            SetCustomFields();

            TextInfo textInfo = CultureInfo.CurrentCulture.TextInfo;
            // Date and Hour are joined with a space and parsed under the current culture. Their
            // text must be in a form that culture's parser accepts, or Parse throws.
            DateTime fullDate = DateTime.Parse(string.Format(CultureInfo.CurrentCulture, "{0} {1}", balanceHistoryResponse.Date, balanceHistoryResponse.Hour));
            // GetInPersonOrVirtualData also shows or hides the account number view, so the icon
            // choice and that view's visibility always come from the same test.
            int iconResourceId = resourceHelper.GetResourceIdentifier(GetInPersonOrVirtualData());

            imageViewHistoryDetailImageIcon.SetImageResource(iconResourceId);
            textViewHistoryDetailAmountTitle.Text = PocketStrings.Value;
            textViewHistoryDetailAmount.Text = currencyHelper.SetCOPCurrency(balanceHistoryResponse.Value);
            // The formatted date is lowercased, and the bank name below is title-cased, using the
            // current culture's casing rules.
            textViewHistoryDetailHourAndDate.Text = textInfo.ToLower(fullDate.ToString(CommonStrings.DateFormatExplicit));
            textViewHistoryDetailBankName.Text = textInfo.ToTitleCase(balanceHistoryResponse.BankName);
            textViewHistoryDetailTransactionTypeTitle.Text = PocketStrings.TransactionType;
            textViewHistoryDetailTransactionType.Text = balanceHistoryResponse.PaymentType;
        }
        private void SetCustomFields()
        {
            switch (balanceHistoryResponse.Status)
            {
                case "Pago":
                    SetPaymentCustomData();
                    break;
                case "Rechazo":
                    SeRejectCustomData();
                    break;
                case "Retiro":
                    // A withdrawal whose detail fetch returned lines shows the detail list.
                    // Otherwise it reuses the payment layout, which hides the list and both
                    // description views.
                    if (detailSuccess)
                    {
                        SetWithdrawCustomData();
                    }
                    else
                    {
                        SetPaymentCustomData();
                    }
                    break;
            }
        }
        private void SetWithdrawCustomData()
        {
            // In the withdrawal layout, the list and its title are visible, while the plain
            // description text used for rejections is hidden.
            recyclerViewHistoryDetailDescriptonTitle.Visibility = ViewStates.Visible;
            textViewHistoryDetailDescriptonTitle.Visibility = ViewStates.Visible;
            textViewHistoryDetailDescripton.Visibility = ViewStates.Gone;

            textViewHistoryDetailDescriptonTitle.Text = PocketStrings.WithdrawnValueDetail;
            textViewHistoryDetailAccountTitle.Text = PocketStrings.WithdrawTransactionTitle;

            ConfigRecyclerView();
        }
        private void ConfigRecyclerView()
        {
            // Each call builds a new adapter from the detail lines stored by
            // FetchDetailHistorySuccess.
            pocketHistoryDetailAdapter = new PocketHistoryDetailAdapter(detailHistoryResponse);
            recyclerViewHistoryDetailDescriptonTitle.NestedScrollingEnabled = false;
            recyclerViewHistoryDetailDescriptonTitle.SetLayoutManager(new LinearLayoutManager(this));
            recyclerViewHistoryDetailDescriptonTitle.SetAdapter(pocketHistoryDetailAdapter);
        }
        private void SetPaymentCustomData()
        {
            recyclerViewHistoryDetailDescriptonTitle.Visibility = ViewStates.Gone;
            textViewHistoryDetailDescriptonTitle.Visibility = ViewStates.Gone;
            textViewHistoryDetailDescripton.Visibility = ViewStates.Gone;

            textViewHistoryDetailAccountTitle.Text = PocketStrings.DestinyAccount;
        }
        private void SeRejectCustomData()
        {
            // The rejection layout has no list; the description title and text show the movement's
            // RejectedReason.
            recyclerViewHistoryDetailDescriptonTitle.Visibility = ViewStates.Gone;
            textViewHistoryDetailDescriptonTitle.Visibility = ViewStates.Visible;
            textViewHistoryDetailDescripton.Visibility = ViewStates.Visible;

            textViewHistoryDetailDescriptonTitle.Text = PocketStrings.TransactionRejectedReason;
            textViewHistoryDetailDescripton.Text = balanceHistoryResponse.RejectedReason;
            textViewHistoryDetailAccountTitle.Text = PocketStrings.DestinyAccount;
        }

        private string GetInPersonOrVirtualData()
        {
            // An empty account number marks the movement as in person: the number is hidden and
            // the icon is looked up by bank name. Otherwise the number is shown and the icon comes
            // from the bank identifier.
            if (string.IsNullOrEmpty(balanceHistoryResponse.AccountNumber))
            {
                textViewHistoryDetailAccontNumber.Visibility = ViewStates.Gone;
                return bankAccountHelper.GetInPersonHistoryImage(balanceHistoryResponse.BankName);
            }
            else
            {
                textViewHistoryDetailAccontNumber.Visibility = ViewStates.Visible;
                textViewHistoryDetailAccontNumber.Text = balanceHistoryResponse.AccountNumber;
                return bankAccountHelper.GetBankImage(balanceHistoryResponse.BankIdentifier);
            }
        }
        private void ValidateVoucherStatus()
        {
            // Only withdrawals show the colored status header and the voucher text; payments and
            // rejections hide both. An unknown status leaves their visibility as it was.
            switch (balanceHistoryResponse.Status)
            {
                case "Pago":
                case "Rechazo":
                    frameLayoutHistoryDetailStatus.Visibility = ViewStates.Gone;
                    textViewHistoryDetailVoucher.Visibility = ViewStates.Gone;
                    break;
                case "Retiro":
                    frameLayoutHistoryDetailStatus.Visibility = ViewStates.Visible;
                    textViewHistoryDetailVoucher.Visibility = ViewStates.Visible;

                    // The movement's voucher is appended directly to the Voucher label, with no
                    // separator added here.
                    textViewHistoryDetailVoucher.Text = PocketStrings.Voucher + balanceHistoryResponse.Voucher;
                    SetStatusColor(CommonColors.PocketWithdrawStatus);
                    break;
            }
        }
        private void SetStatusColor(string color)
        {
            ColorHelper colorHelper = new ColorHelper();

            // On Lollipop and older, the background is mutated first, so the color filter changes
            // only this view's drawable and not others loaded from the same resource. Newer
            // versions tint the background instead.
            if (Build.VERSION.SdkInt <= BuildVersionCodes.Lollipop)
            {
                Drawable drawable = frameLayoutHistoryDetailStatus.Background.Mutate();
                drawable.SetColorFilter(colorHelper.getColorWithoutAlpha(color), PorterDuff.Mode.SrcIn);
                frameLayoutHistoryDetailStatus.SetBackgroundDrawable(drawable);
            }
            else
            {
                // The helper's result is cast to int, the form SetTint takes as an ARGB color.
                frameLayoutHistoryDetailStatus.Background.SetTint((int)colorHelper.getColorWithoutAlpha(color));
            }
        }
        private void GetMovementExtras()
        {
            // Reads the JSON that PocketHistoryActivity wrote under PocketHistoryBundle.
            string balanceHistoryJson = Intent.Extras.GetString(SharedKeys.PocketHistoryBundle);
            balanceHistoryResponse = JsonConvert.DeserializeObject<BalanceHistoryResponse>(balanceHistoryJson);
        }
    }
}
