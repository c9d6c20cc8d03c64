/*
 * Base screen for one driving score in detail. It reads a score item and the selected plate, both
 * passed as JSON strings in the launching intent, and fills a shared header with the score's
 * value, message, title and colours. OnCreate runs a fixed order: read the extras, track the page,
 * create a DriveBetterManager, bind the views, write the labels, tint and play the Lottie circle,
 * and set up the indicator list. Subclasses call base.OnCreate first, then use the protected
 * stateLayout, scoreMessage, selectedPlate and indicatorRecylcerView and attach their own adapter
 * to the list.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Airbnb.Lottie;
using Com.Airbnb.Lottie.Model;
using Com.Airbnb.Lottie.Value;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.DriveBetter;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.DriveBetter;
using ZalvaVel.Droid.CustomComponents;
using ZalvaVel.Droid.Utilities.StateLayout.View;

namespace ZalvaVel.Droid.Activities.DriveBetter
{
    public abstract class BaseDrivingIndicatorsActivity : BaseActivity
    {
        #region Public Properties

        /// <summary>
        /// Score shown in the header, read from the "score" intent extra; SetLabels and
        /// SetUpAnimation read its Value, Message, Title, TextColor and ProgressBarColor.
        /// </summary>
        private IndicatorItem mainScore;

        private LottieAnimationView mainScoreAnimation;

        private IGoogleAnalyticsEvents googleAnalytics;

        protected TextView scoreMessage;

        protected LocationPlate selectedPlate;

        private LinearLayout mainScoreContainer;

        private TextView score;

        private TextView indicatorTitle;

        private TextView scoreDescription;

        private TextView overTenMainScore;

        protected StateLayout stateLayout;

        protected DriveBetterManager driveBetterManager;

        protected RecyclerView indicatorRecylcerView;

        protected DriveBetterIndicatorsDetailsAdapter indicatorsDetailsAdapter;
        #endregion

        #region OnCreate

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            string scoreObject = Intent.GetStringExtra("score");
            mainScore = JsonConvert.DeserializeObject<IndicatorItem>(scoreObject);
            string planteData = Intent.GetStringExtra(SharedKeys.SelectedPlate);
            selectedPlate = JsonConvert.DeserializeObject<LocationPlate>(planteData);
            googleAnalytics = ServiceLocator.Get<IGoogleAnalyticsEvents>();
            googleAnalytics.TrackAppPage(GoogleAnalyticsStrings.DrivingIndicatiosAnalytics);
            driveBetterManager = new DriveBetterManager();
            // LoadViews must run first, because SetLabels, SetUpAnimation and SetUpRecyclerView
            // all use the view fields it assigns.
            LoadViews();
            SetLabels();
            SetUpAnimation();
            SetUpRecyclerView();
        }
        #endregion

        #region Help Methods

        private void LoadViews()
        {
            mainScoreContainer = FindViewById<LinearLayout>(Resource.Id.main_score_container);
            score = FindViewById<TextView>(Resource.Id.score);
            mainScoreAnimation = FindViewById<LottieAnimationView>(Resource.Id.main_score_animation);
            overTenMainScore = FindViewById<TextView>(Resource.Id.over_ten_main_score);
            scoreMessage = FindViewById<TextView>(Resource.Id.score_message);
            scoreDescription = FindViewById<TextView>(Resource.Id.score_description);
            indicatorRecylcerView = FindViewById<RecyclerView>(Resource.Id.indicator_recylcer_view);
            stateLayout = FindViewById<StateLayout>(Resource.Id.state_layout);
            indicatorTitle = FindViewById<TextView>(Resource.Id.indicator_title);
        }

        private void SetLabels()
        {
            TitleBar = DriverInfoStrings.ScoreTitle;
            score.Text = mainScore.Value.ToString();
            scoreDescription.Text = mainScore.Message;
            TitleBar = mainScore.Title;
            overTenMainScore.Text = DriveBetterStrings.OverTenTitle;
            indicatorTitle.Text = DriveBetterStrings.IndicatorTitle;
            // Color.ParseColor takes strings such as "#RRGGBB" or "#AARRGGBB" and throws on any
            // other format, so TextColor must come in that form.
            score.SetTextColor(Color.ParseColor(mainScore.TextColor));
            overTenMainScore.SetTextColor(Color.ParseColor(mainScore.TextColor));
        }

        private void SetUpAnimation()
        {
            // The circle tint comes from the score's ProgressBarColor. The callback puts a SrcAtop
            // colour filter on the layers the key path matches, so their shape and transparency
            // stay and only the colour changes.
            var colorfromResource = Color.ParseColor(mainScore.ProgressBarColor);
            mainScoreAnimation.AddValueCallback(
                 new KeyPath(SharedKeys.DriveBetterLottieAnimationContainerValue), LottieProperty.ColorFilter,
                 new LottieValueCallback(new PorterDuffColorFilter(colorfromResource, PorterDuff.Mode.SrcAtop)));
            mainScoreAnimation.PlayAnimation();
        }

        private void SetUpRecyclerView()
        {
            // Layout and divider are set here, but the adapter is left to the subclass, which sets
            // it once its own data arrives. HasFixedSize tells RecyclerView that adapter changes
            // do not alter the list's own size.
            indicatorRecylcerView.SetLayoutManager(new LinearLayoutManager(this));
            indicatorRecylcerView.AddItemDecoration(new SimpleDividerItemDecoration48dp(this, Resource.Drawable.divider));
            indicatorRecylcerView.HasFixedSize = true;
        }
        #endregion
    }
}
