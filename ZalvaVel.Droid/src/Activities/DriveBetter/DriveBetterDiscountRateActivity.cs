/*
 * Discount rate screen for the plate passed as JSON in the launching intent. OnCreate injects the
 * views, tracks the page, sets the fixed labels, registers the DiscountRateViewModel handlers with
 * the plate as request, calls InitObserver and sets up an empty trimester list, with a progress
 * view showing. On success it writes the total discount value, message and circle colour and the
 * trimester title and description. It then resizes, tints and plays the Lottie circle and rebuilds
 * the list with the trimester items. On error the title is cleared and an empty state shows the
 * exception message.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Airbnb.Lottie;
using Com.Airbnb.Lottie.Model;
using Com.Airbnb.Lottie.Value;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.DriveBetter;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.DriveBetter;
using System;
using System.Collections.Generic;
using ZalvaVel.Droid.Adapters.DriveBetter;
using ZalvaVel.Droid.CustomComponents;
using ZalvaVel.Droid.Models.Enumerations;


namespace ZalvaVel.Droid.Activities.DriveBetter
{
    [Activity( ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class DriveBetterDiscountRateActivity : BaseActivity
    {
        #region Public Properties
        /// <summary>
        /// Text sizes in scaled pixels, applied in SetUpAnimation to the discount value (60 sp) and
        /// to the symbol beside it (30 sp).
        /// </summary>
        private const int totalDiscountTextSize = 60;

        private const int symbolrateSize = 30;

        private DiscountRateViewModel discountRateViewModel;

        private List<TrimesterItem> trimestersItems;

        private LocationPlate selectedPlate;

        DriveBetterDiscountRateAdapter discountRateAdapter;

        /// <summary>
        /// Colour string from the response's total discount. It is set only in DiscountRateSuccess,
        /// so SetUpAnimation must not run before that.
        /// </summary>
        private string circleColor;

        [InjectView(Resource.Id.main_score_animation)]
        LottieAnimationView mainScoreAnimation;

        [InjectView(Resource.Id.main_score)]
        TextView mainDiscountValue;

        [InjectView(Resource.Id.over_ten_main_score)]
        TextView overTenMainScore;

        [InjectView(Resource.Id.discount_title)]
        TextView discountTitle;

        [InjectView(Resource.Id.description_discount)]
        TextView descriptionDiscount;

        [InjectView(Resource.Id.discount_message)]
        TextView discountMessage;

        [InjectView(Resource.Id.recycler_view_trimester)]
        RecyclerView recyclerViewTrimester;

        [InjectView(Resource.Id.state_layout)]
        StateLayout stateLayout;
        #endregion
        #region Public Properties

        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_driving_discount;
        #endregion

        #region OnCreate

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Injection must come before anything that touches the view fields, starting with
            // SetLabels.
            Cheeseknife.Inject(this);
            var planteData = Intent.GetStringExtra(SharedKeys.SelectedPlate);
            selectedPlate = JsonConvert.DeserializeObject<LocationPlate>(planteData);
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.DiscountAnalytics);
            SetLabels();
            InitViewModels();
            // InitViewModels has already set the request and registered the handlers, so
            // InitObserver is called only after both.
            discountRateViewModel.InitObserver();
            PrepareRecyclerView();
        }
        #endregion

        #region Override Methods

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }
        #endregion

        #region Help Methods

        private void SetLabels()
        {
            overTenMainScore.Text = DriveBetterStrings.Symbolrate;
            TitleBar = DriveBetterStrings.DiscountRate;
        }

        private void SetUpAnimation()
        {
            mainDiscountValue.SetTextSize(ComplexUnitType.Sp, totalDiscountTextSize);
            overTenMainScore.SetTextSize(ComplexUnitType.Sp, symbolrateSize);
            // Color.ParseColor needs a form such as "#RRGGBB" and throws on other strings. SrcAtop
            // tints only the drawn pixels of the matched layers, keeping their shape.
            var colorfromResource = Color.ParseColor(circleColor);
            mainScoreAnimation.AddValueCallback(
                new KeyPath(SharedKeys.DriveBetterLottieAnimationContainerValue), LottieProperty.ColorFilter,
                new LottieValueCallback(new PorterDuffColorFilter(colorfromResource, PorterDuff.Mode.SrcAtop)));
            mainScoreAnimation.PlayAnimation();
        }
        #endregion

        #region ViewModels

        private void InitViewModels()
        {
            stateLayout.ShowProgress();
            discountRateViewModel = GetViewModel(typeof(DiscountRateViewModel)) as DiscountRateViewModel;
            // Unlike the indicator screens, the request is set before the handlers are registered
            // with ViewModelManager.
            discountRateViewModel.SetRequest(selectedPlate);

            ViewModelManager.AddViewModel(discountRateViewModel, DiscountRateSuccess, DiscountRateError);

        }

        private void DiscountRateSuccess(BaseResponse<DiscountRateResponse> response)
        {
            DiscountRateResponse discountRate = response.Data;
            trimestersItems = discountRate.TrimesterItems;
            // Value is shown exactly as the response gives it, with no formatting here.
            mainDiscountValue.Text = discountRate.TotalDiscount.Value;
            discountMessage.Text = discountRate.TotalDiscount.Message;
            circleColor = discountRate.TotalDiscount.Color;
            discountTitle.Text = discountRate.TrimesterDiscount.Title;
            descriptionDiscount.Text = discountRate.TrimesterDiscount.Description;
            // SetUpAnimation needs circleColor, which is assigned above. PrepareRecyclerView then
            // swaps in an adapter over the new trimester list before the content is shown.
            SetUpAnimation();
            PrepareRecyclerView();
            stateLayout.ShowContent();
        }

        private void DiscountRateError(Exception exception)
        {
            SupportActionBar.Title = string.Empty;
            ShowEmptyState(exception.Message);
        }
        #endregion

        #region Event Handlers

        private void PrepareRecyclerView()
        {
            // Runs from OnCreate while trimestersItems is still unset, and again from
            // DiscountRateSuccess with the received list.
            discountRateAdapter = new DriveBetterDiscountRateAdapter(this, trimestersItems);
            recyclerViewTrimester.AddItemDecoration(new SimpleDividerItemDecoration48dp(this, Resource.Drawable.divider));
            recyclerViewTrimester.SetLayoutManager(new LinearLayoutManager(this));
            recyclerViewTrimester.HasFixedSize = true;
            recyclerViewTrimester.SetAdapter(discountRateAdapter);
        }

        private void ShowEmptyState(string message)
        {
            stateLayout.SetEmptyImageResource(Resource.Drawable.ic_slow_driving);
            stateLayout.SetEmptyText(message);
            stateLayout.ShowEmpty();
        }
        #endregion
    }
}
