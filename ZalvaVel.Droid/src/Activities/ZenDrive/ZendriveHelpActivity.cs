/*
 * Shows a help page that explains the driving dashboard. It takes the dashboard response as JSON
 * from the launching intent's ContentBundle extra and deserializes it. It then fills the page with
 * fixed texts and the response's score, distance and trip count. The contact button sends a call
 * action carrying the assistance type and phone number. OnCreate must inject the views and load
 * the response before SetLabels, which reads both.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;
using System;
using ActionType = ZalvaVel.Droid.Models.Enumerations.ActionType;

namespace ZalvaVel.Droid.Activities.ZenDrive
{
    /// <summary>
    /// SingleTop keeps a repeat launch from stacking a second copy on top of this one.
    /// </summary>
    [Activity(LaunchMode = Android.Content.PM.LaunchMode.SingleTop, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ZendriveHelpActivity : BaseActivity
    {
        /// <summary>
        /// Sent as the HomeAssistanceType when the contact button is tapped.
        /// </summary>
        private const string phoneAttention = "PhoneAttention";
        /// <summary>
        /// Null until FetchResponseZendriveDashoard runs; SetLabels dereferences it without checks.
        /// </summary>
        private BaseResponse<ZendriveDashboardResponse> responseZendriveDashoard;


        [InjectView(Resource.Id.text_view_text_score)]
        private TextView textViewTextScore;

        [InjectView(Resource.Id.text_view_score)]
        private TextView textViewScore;

        [InjectView(Resource.Id.text_view_maximum_score)]
        private TextView textViewMaximumScore;

        [InjectView(Resource.Id.text_view_description_score)]
        private TextView textViewDescriptionScore;

        [InjectView(Resource.Id.text_view_text_distance)]
        private TextView textViewTextDistance;

        [InjectView(Resource.Id.text_view_distance)]
        private TextView textViewDistance;

        [InjectView(Resource.Id.text_view_description_distance)]
        private TextView textViewDescriptionDistance;

        [InjectView(Resource.Id.text_view_text_trips)]
        private TextView textViewTextTrips;

        [InjectView(Resource.Id.text_view_trips)]
        private TextView textViewTrips;

        [InjectView(Resource.Id.text_view_description_trips)]
        private TextView textViewDescriptionTrips;

        [InjectView(Resource.Id.text_view_text_tips)]
        private TextView textViewTextTips;

        [InjectView(Resource.Id.text_view_description_tips)]
        private TextView textViewDescriptionTips;

        [InjectView(Resource.Id.text_view_text_behaviors)]
        private TextView textViewTextBehaviors;

        [InjectView(Resource.Id.text_view_description_behaviors)]
        private TextView textViewDescriptionBehaviors;

        [InjectView(Resource.Id.text_view_text_quentions)]
        private TextView textViewTextQuentions;

        [InjectView(Resource.Id.button_help)]
        private Button buttonHelp;


        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.zendrive_help_content;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            // Must come before SetLabels, which reads the parsed response.
            FetchResponseZendriveDashoard();
            SetLabels();
        }

        /// <summary>
        /// Every menu item, including the toolbar's up arrow, is handled as a back press.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        private void FetchResponseZendriveDashoard()
        {
            // The launching intent is expected to put the full BaseResponse JSON under this key.
            var content = Intent.GetStringExtra(SharedKeys.ContentBundle);
            responseZendriveDashoard = JsonConvert.DeserializeObject<BaseResponse<ZendriveDashboardResponse>>(content);
        }

        private void SetLabels()
        {
            var analisysResponse = responseZendriveDashoard.Data;
            // Clears the toolbar title so only the page content names the screen.
            Title = string.Empty;
            textViewTextScore.Text = ZenDriveStrings.YourScore;
            textViewScore.Text = analisysResponse.DrivingBehavior.ScoreRating.ZendriveScore.ToString();
            textViewMaximumScore.Text = ZenDriveStrings.ZendriveMaximumScoreText;
            textViewDescriptionScore.Text = ZenDriveStrings.ZendriveHelpScoreDescription;
            textViewTextDistance.Text = ZenDriveStrings.DistanceTraveled;
            // The "0.#" format keeps at most one decimal and drops a trailing zero. For example,
            // 12.34 becomes "12.3", 12.0 becomes "12" and 12.96 becomes "13". The result is then
            // placed into the ZendriveKM format.
            textViewDistance.Text = string.Format(ZenDriveStrings.ZendriveKM, analisysResponse.DrivingInfo.DistanceKm.ToString("0.#"));
            textViewDescriptionDistance.Text = ZenDriveStrings.ZendriveHelpDistanceDescription;
            textViewTextTrips.Text = ZenDriveStrings.TotalTrips;
            textViewTrips.Text = analisysResponse.DrivingInfo.TripCount.ToString();
            textViewDescriptionTrips.Text = ZenDriveStrings.ZendriveHelpTripsDescription;
            textViewTextTips.Text = ZenDriveStrings.MobilityTips;
            textViewDescriptionTips.Text = ZenDriveStrings.ZendriveHelpTipsDescription;
            textViewTextBehaviors.Text = ZenDriveStrings.DrivingBehaviors;
            textViewDescriptionBehaviors.Text = ZenDriveStrings.ZendriveHelpBehaviorsDescription;
            textViewTextQuentions.Text = ZenDriveStrings.ZendriveQuestions;
            buttonHelp.Text = ZenDriveStrings.ZendriveContactUs;
            // Attached here, so it is added once for each OnCreate.
            buttonHelp.Click += HelpBtn_Click;
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // The bundle carries the assistance type and the number to dial; ActionType.Call tells
            // IntentHelper what to do with them.
            var bundle = new Bundle();
            bundle.PutString(SharedKeys.HomeAssistanceType, phoneAttention);
            bundle.PutString(SharedKeys.PhoneNumberKey, CommonStrings.NumberToCall);
            IntentHelper.Navigate(ActionType.Call, typeof(ZendriveHelpActivity), bundle);
        }
    }
}
