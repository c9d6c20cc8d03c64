/*
 * Shows the detail of the main score chosen on the dashboard. The plate and main score are read as
 * JSON from the intent, the animation is tinted in the score color, and the labels are filled. A
 * request then fetches a string for the plate. On success, that string is loaded as a URL into a
 * WebView with JavaScript on; on error, the empty state shows the exception message. Unlike the
 * dashboard, this screen reads only intent extras and saves no state of its own.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Com.Airbnb.Lottie;
using Com.Airbnb.Lottie.Model;
using Com.Airbnb.Lottie.Value;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.DriveBetter;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ViewModels.DriveBetter;
using Color = Android.Graphics.Color;
using Newtonsoft.Json;
using R = ZalvaVel.Droid.Resource;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Droid.Activities.DriveBetter
{
    /// <summary>
    /// Unlike the dashboard, no launch mode is set, so each launch creates a new instance.
    /// </summary>
    [Android.App.Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class DriveBetterScoreDetailActivity : BaseActivity
    {
        private ScoreDetailViewModel scoreDetailViewModel;
        private MainScore mainScore;
        private LocationPlate selectedPlate;
        [InjectView(R.Id.mainScoreAnimation)] LottieAnimationView mainScoreAnimation;
        [InjectView(R.Id.score)] TextView score;
        [InjectView(R.Id.overTenMainScore)] TextView overTenMainScore;
        [InjectView(R.Id.scoreMessage)] TextView scoreMessage;
        [InjectView(R.Id.stateLayout)] StateLayout stateLayout;
        [InjectView(R.Id.puntuactionChart)] WebView puntuactionChart;
		
		protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => R.Layout.drive_better_score_detail_activity;
        
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            // Both extras are expected, as written by the dashboard's score-card click.
            var serializeMainScore = Intent.GetStringExtra(SharedKeys.MainScoreDrive);
			mainScore = JsonConvert.DeserializeObject<MainScore>(serializeMainScore);
            var serializePlate = Intent.GetStringExtra(SharedKeys.SelectedPlate);
            selectedPlate = JsonConvert.DeserializeObject<LocationPlate>(serializePlate);
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.ScoreMainDetailsAnalytics);
            // SetUpAnimation and SetLabels both read mainScore, so deserialization above must come
            // first.
            SetUpAnimation();
            SetLabels();
            InitViewModels();
            FetchData();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

		private void SetLabels() 
        {
            // One parsed text color is shared by the score value and the label beside it.
            Color textColor = Color.ParseColor(mainScore.TextColor);
            
			TitleBar = DriverInfoStrings.ScoreTitle;
            overTenMainScore.Text = DriveBetterStrings.OverTenTitle;
            overTenMainScore.SetTextColor(textColor);
            scoreMessage.Text = mainScore.Message;
            score.Text = mainScore.Value.ToString();
            score.SetTextColor(textColor);
        }

        private void SetUpAnimation()
        {
            Color color = Color.ParseColor(mainScore.Color);
            // Tints the layers matched by the shared key path with SrcAtop, exactly as the
            // dashboard header does, so both screens show the same color.
            mainScoreAnimation.AddValueCallback(
                new KeyPath(SharedKeys.DriveBetterLottieAnimationContainerValue), LottieProperty.ColorFilter,
                 new LottieValueCallback(
                     new Android.Graphics.PorterDuffColorFilter(color, Android.Graphics.PorterDuff.Mode.SrcAtop)));
            mainScoreAnimation.PlayAnimation();
        }

        private void InitViewModels()
        {
            scoreDetailViewModel = GetViewModel(typeof(ScoreDetailViewModel)) as ScoreDetailViewModel;
            ViewModelManager.AddViewModel<BaseResponse<string>>(scoreDetailViewModel, ScoreDetailSuccess, ScoreDetailError);
        }

        private void FetchData()
        {
            stateLayout.ShowProgress();
            // The plate is set before InitObserver so the request that starts carries it.
            scoreDetailViewModel.SetRequest(selectedPlate);
            scoreDetailViewModel.InitObserver();
        }

        /// <summary>
        /// Only sets the image; the error path supplies the text and shows the state.
        /// </summary>
        private void SetStateLayout()
        {
            stateLayout.SetEmptyImageResource(2131165341);
        }

        private void ScoreDetailSuccess(BaseResponse<string> response)
        {
            // JavaScript is enabled before LoadUrl so scripts on the loaded page run on the first
            // load.
            puntuactionChart.Settings.JavaScriptEnabled = true;
            // The response's Data string is used directly as the address to load.
            puntuactionChart.LoadUrl(response.Data);
            stateLayout.ShowContent();
        }

        private void ScoreDetailError(Exception exception)
        {
            // The image, then the text, are set before ShowEmpty so the empty view appears
            // complete.
            SetStateLayout();
            stateLayout.SetEmptyText(exception.Message);
            stateLayout.ShowEmpty();
        }
    }
}
