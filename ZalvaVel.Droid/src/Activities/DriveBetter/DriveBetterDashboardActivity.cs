/*
 * Shows the driving dashboard for one plate. The plate arrives as JSON, either from the saved
 * state or from the launching intent, and is deserialized. It is then handed to a view model whose
 * observer is started while the state layout shows progress. On success, the callback stores the
 * main score, indicators and awards, fills the header, builds the three recycler lists and
 * switches to content. On error, the empty state shows the exception message. Clicks on the score
 * card, a behavior or an indicator open a detail screen with the plate and the clicked item
 * serialized into a bundle. A tracking transaction runs from OnCreate until OnBackPressed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Widget;
using Com.Airbnb.Lottie.Model;
using Com.Airbnb.Lottie.Value;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.DriveBetter;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.DriveBetter;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.DriveBetter;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ViewModels.DriveBetter;
using Color = Android.Graphics.Color;
using String = System.String;
using ZalvaVel.Droid.CustomComponents;
using Android.Views;
using Newtonsoft.Json;
using R = ZalvaVel.Droid.Resource;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using Com.Airbnb.Lottie;

namespace ZalvaVel.Droid.Activities.DriveBetter
{
    /// <summary>
    /// SingleTop makes a relaunch while this screen is on top reuse the existing instance instead
    /// of stacking a second copy.
    /// </summary>
    [Android.App.Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class DriveBetterDashboardActivity : BaseActivity
    {
        private INotificationTopic notificationSubscribe;
        /// <summary>
        /// These three fields stay null until DashboardInformationSuccess assigns them from the
        /// response.
        /// </summary>
        private List<IndicatorItem> indicatorItems;
        private List<AwardItem> awardItems;
        private MainScore mainScore;
        private LocationPlate selectedPlate;
        private DriveBetterIndicatorsAdapter indicatorsAdapter;
        private DriveBetterBehaviorsAdapter behaviorsAdapter;
        private DriveBetterAwardsAdapter awardsAdapter;
        private DriveBetterManager driveBetterManager;
        private DashboardInformationViewModel dashboardInformationViewModel;
        /// <summary>
        /// Keeps the raw JSON so OnSaveInstanceState can write back exactly what was received,
        /// without serializing selectedPlate again.
        /// </summary>
        private String serializedPlate;

        /// <summary>
        /// Every view below is bound by Cheeseknife.Inject in OnCreate, so none of them may be used
        /// before that call.
        /// </summary>
        [InjectView(R.Id.mainScoreAnimation)] LottieAnimationView mainScoreAnimation;
        [InjectView(2131231769)] TextView mainScoreTitle;
        [InjectView(R.Id.overTenMainScore)] TextView overTenMainScore;
        [InjectView(R.Id.descriptioAward)] TextView descriptioAward;
        [InjectView(R.Id.indicatorsTitle)] TextView indicatorsTitle;
        [InjectView(R.Id.awardsTitle)] TextView awardsTitle;
        [InjectView(R.Id.behaviorTitle)] TextView behaviorTitle;
        [InjectView(R.Id.score)] TextView score;
        [InjectView(R.Id.stateLayout)] StateLayout stateLayout;
        [InjectView(2131231340)] RecyclerView recyclerViewIndicator;
        [InjectView(2131230860)] RecyclerView recyclerViewBehavior;
        [InjectView(R.Id.awardRecyclerView)] RecyclerView awardRecyclerView;

        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => R.Layout.drive_better_dashboard_activity;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            notificationSubscribe = ServiceLocator.Get<INotificationTopic>();
            GoogleAnalytics.TrackAppPage(DriveBetterStrings.DashboardAnalytics);
            driveBetterManager = new DriveBetterManager();

            // A recreated activity prefers the bundle it saved, which holds the same key that the
            // launching intent used.
            if (savedInstanceState != null)
            {
                serializedPlate = savedInstanceState.GetString(SharedKeys.SelectedPlate);
            }
            else
            {
                serializedPlate = Intent.GetStringExtra(SharedKeys.SelectedPlate);
            }

            // The plate must be deserialized before InitViewModels, because SetRequest there sends
            // this object.
            selectedPlate = JsonConvert.DeserializeObject<LocationPlate>(serializedPlate);
            TitleBar = selectedPlate.Plate;

            SetLabels();
            // Callbacks are registered before FecthDashboardInformation starts the observer, so
            // the response always has a handler to reach.
            InitViewModels();
            FecthDashboardInformation();
            SubscribeToFirebaseTopic();
            // This transaction is stopped in OnBackPressed, which is also reached through
            // OnOptionsItemSelected.
            AXATrackingEvents.StartTransaction("DRIVEBETTERTRANSACTION");

        }

        /// <summary>
        /// The one matched id is consumed with no action; any other item, including the up arrow,
        /// behaves like back.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int itemId = item.ItemId;
            if (itemId == 2131231585)
            {
                return true;
            }
            else
            {
                OnBackPressed();
                return true;
            }
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            // Uses the same key that OnCreate reads when savedInstanceState is not null.
            outState.PutString(SharedKeys.SelectedPlate, serializedPlate);
            base.OnSaveInstanceState(outState);
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            serializedPlate = savedInstanceState.GetString(SharedKeys.SelectedPlate);
            base.OnRestoreInstanceState(savedInstanceState);
        }

        public override void OnBackPressed()
        {
            AXATrackingEvents.StopTransaction("DRIVEBETTERTRANSACTION");
            base.OnBackPressed();
        }

        private void SetLabels()
        {
            overTenMainScore.Text = DriveBetterStrings.OverTenTitle;
            indicatorsTitle.Text = DriveBetterStrings.IndicatorTitle;
            behaviorTitle.Text = DriveBetterStrings.BehaviorTitle;
            awardsTitle.Text = DriveBetterStrings.AwardsTitle;
        }

        private void SubscribeToFirebaseTopic()
        {
            notificationSubscribe.SubscribeToNotificationTopic(NotificationStrings.DriveBetter);
        }

        /// <summary>
        /// Binds the plate to the request and registers typed success and error handlers for the
        /// dashboard response.
        /// </summary>
        private void InitViewModels()
        {
            dashboardInformationViewModel = GetViewModel(typeof(DashboardInformationViewModel)) as DashboardInformationViewModel;
            dashboardInformationViewModel.SetRequest(selectedPlate);
            ViewModelManager.AddViewModel<BaseResponse<DashboardInformationResponse>>(dashboardInformationViewModel, DashboardInformationSuccess, DashboardInformationError);
        }

        private void DashboardInformationSuccess(BaseResponse<DashboardInformationResponse> result)
        {
            // The fields are filled first because SetMainScore, PrepareRecyclers and
            // SetAwardDescription read them rather than the response.
            var resultData = result.Data;
            mainScore = resultData.MainScore;
            indicatorItems = resultData.IndicatorItems;
            awardItems = resultData.AwardItems;
            SetMainScore();
            PrepareRecyclers();
            PrepareBehaviorsItems();
            stateLayout.ShowContent();
            SetAwardDescription();
        }

        private void DashboardInformationError(Exception exception)
        {
            // Clears the title, which OnCreate had set to the plate text.
            SupportActionBar.Title = string.Empty;
            ShowEmptyState(exception.Message);
        }

        private void FecthDashboardInformation()
        {
            // The spinner stays up until one of the callbacks registered in InitViewModels
            // replaces it with content or the empty state.
            stateLayout.ShowProgress();
            dashboardInformationViewModel.InitObserver();

        }

        private void SetMainScore()
        {
            // Android's ParseColor takes strings like "#FF0000" or "#80FF0000" and throws on text
            // it cannot parse.
            Color color = Color.ParseColor(mainScore.Color);
            Color textColor = Color.ParseColor(mainScore.TextColor);

            mainScoreTitle.Text = mainScore.Title;
            score.Text = mainScore.Value.ToString();
            score.SetTextColor(textColor);
            overTenMainScore.SetTextColor(textColor);

            // Applies the score color as a SrcAtop filter on the layers matched by the key path.
            // The animation keeps its own shape and alpha but is painted in that color, for
            // example red for "#FF0000".
            mainScoreAnimation.AddValueCallback(
                new KeyPath(SharedKeys.DriveBetterLottieAnimationContainerValue), LottieProperty.ColorFilter,
                 new LottieValueCallback(
                     new Android.Graphics.PorterDuffColorFilter(color, Android.Graphics.PorterDuff.Mode.SrcAtop)));
            mainScoreAnimation.PlayAnimation();
        }

        private void PrepareRecyclers()
        {
            // Indicators are laid out in a two-column grid and awards in a three-column grid, so
            // five awards show as a row of three and a row of two. Only indicators get a click
            // handler.
            indicatorsAdapter = new DriveBetterIndicatorsAdapter(this, indicatorItems);
            indicatorsAdapter.ItemClick += IndicatorsAdapter_ItemClick;
            recyclerViewIndicator.SetLayoutManager(new GridLayoutManager(this, 2));
            // HasFixedSize tells the RecyclerView that adapter changes will not resize the view
            // itself.
            recyclerViewIndicator.HasFixedSize = true;
            recyclerViewIndicator.SetAdapter(indicatorsAdapter);

            awardsAdapter = new DriveBetterAwardsAdapter(this, awardItems);
            awardRecyclerView.SetLayoutManager(new GridLayoutManager(this, 3));
            awardRecyclerView.HasFixedSize = true;
            awardRecyclerView.SetAdapter(awardsAdapter);

        }

        private void PrepareBehaviorsItems()
        {
            // Behavior rows come from the local manager, not from the dashboard response. A result
            // carrying an exception shows the empty state instead of the list.
            var result = driveBetterManager.GetBehaviorItems();
            if (result.Exception == null)
            {
                behaviorsAdapter = new DriveBetterBehaviorsAdapter(this, result.Data);
                behaviorsAdapter.ItemClick += BehaviorsAdapter_ItemClick;
                recyclerViewBehavior.AddItemDecoration(new SimpleDividerItemDecoration48dp(this));
                recyclerViewBehavior.SetLayoutManager(new LinearLayoutManager(this));
                recyclerViewBehavior.HasFixedSize = true;
                recyclerViewBehavior.SetAdapter(behaviorsAdapter);
            }
            else
            {
                ShowEmptyState(result.Exception.Message);
            }
        }

        private void SetAwardDescription()
        {
            // Chooses the text by whether the response carried at least one award.
            if (awardItems.Any())
            {
                descriptioAward.Text = DriveBetterStrings.DescriptionAward;
            }
            else
            {
                descriptioAward.Text = DriveBetterStrings.NotAwardDescription;
            }
        }

        private void ShowEmptyState(string message)
        {
            // Logs an error page view in addition to showing the message.
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.DashboardErrorAnalytics);
            stateLayout.SetEmptyImageResource(2131165341);
            stateLayout.SetEmptyText(message);
            stateLayout.ShowEmpty();
        }

        /// <summary>
        /// Passes the plate and the main score as JSON under the two keys that
        /// DriveBetterScoreDetailActivity reads in its OnCreate.
        /// </summary>
        [InjectOnClick(R.Id.mainScoreCardView)]
        void OnMainScoreClick(object sender, EventArgs args)
        {
            Bundle bundle = new Bundle();
            bundle.PutString(SharedKeys.SelectedPlate, JsonConvert.SerializeObject(selectedPlate));
            bundle.PutString(SharedKeys.MainScoreDrive, JsonConvert.SerializeObject(mainScore));
            IntentHelper.Navigate(ActionType.Activity, typeof(DriveBetterScoreDetailActivity),true, bundle);
        }

        private void BehaviorsAdapter_ItemClick(object sender, BehaviorItem item)
        {
            Bundle bundle = new Bundle();
            bundle.PutString(SharedKeys.SelectedPlate, JsonConvert.SerializeObject(selectedPlate));
            // The clicked behavior travels under the literal "score" key, and the plate travels
            // alongside it.
            bundle.PutString("score", JsonConvert.SerializeObject(item));
            // Only the three listed types navigate; any other type leaves the click with no
            // effect.
            switch (item.Type)
            {
                case DriveBetterBehaviorType.Speed:
                    IntentHelper.Navigate(ActionType.Activity, typeof(DriveBetterDiscountRateActivity), true, bundle);
                    break;
                case DriveBetterBehaviorType.Location:
                    IntentHelper.Navigate(ActionType.Activity, typeof(DriveBetterLocationActivity), true, bundle);
                    break;
                case DriveBetterBehaviorType.Day:
                    IntentHelper.Navigate(ActionType.Activity, typeof(DriverInfoTripsActivity), true, bundle);
                    break;
            }
        }


        private void IndicatorsAdapter_ItemClick(object sender, IndicatorItem item)
        {
            Bundle bundle = new Bundle();
            bundle.PutString(SharedKeys.SelectedPlate, JsonConvert.SerializeObject(selectedPlate));
            bundle.PutString("score", JsonConvert.SerializeObject(item));
            // Ids are compared as exact, case-sensitive strings; any id other than these two is
            // ignored.
            switch (item.Id)
            {
                case "condiciones":
                    IntentHelper.Navigate(ActionType.Activity, typeof(DriveBetterConditionsActivity), true, bundle);
                    break;
                case "estilo":
                    IntentHelper.Navigate(ActionType.Activity, typeof(DriveBetterDrivingStyleActivity), true, bundle);
                    break;
            }
        }
    }
}
