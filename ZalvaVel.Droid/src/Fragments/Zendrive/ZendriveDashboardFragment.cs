using System.Collections.Generic;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Zendrive;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.ZenDrive;
using ZalvaVel.Droid.Adapters.Zendrive;

namespace ZalvaVel.Droid.Fragments.Zendrive
{
    /// <summary>
    /// Shows the month's score, distance, trips and driving behaviours from the dashboard response
    /// passed as JSON in the ContentBundle argument.
    /// </summary>
    public class ZendriveDashboardFragment : BaseFragment
    {
        private const int goodRating = 4;
        private const int fairRating = 3;

        [InjectView(Resource.Id.text_view_score)]
        private TextView textViewScore;

        [InjectView(Resource.Id.text_view_distance)]
        private TextView textViewDistance;

        [InjectView(Resource.Id.text_view_trips)]
        private TextView textViewTrips;

        [InjectView(Resource.Id.recyclerViewZendriveBehaviors)]
        private RecyclerView recyclerViewBehaviors;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_zendrive_dashboard, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            Cheeseknife.Inject(this, view);

            var response = JsonConvert.DeserializeObject<BaseResponse<ZendriveDashboardResponse>>(Arguments.GetString(SharedKeys.ContentBundle));
            var dashboard = response.Data;

            textViewScore.Text = dashboard.DrivingBehavior.ScoreRating.ZendriveScore.ToString();
            textViewDistance.Text = string.Format(ZenDriveStrings.ZendriveKM, dashboard.DrivingInfo.DistanceKm.ToString("0.#"));
            textViewTrips.Text = dashboard.DrivingInfo.TripCount.ToString();

            recyclerViewBehaviors.SetLayoutManager(new LinearLayoutManager(Activity));
            recyclerViewBehaviors.SetAdapter(new ZendriveBehaviorAdapter(CreateBehaviors(dashboard.DrivingBehavior.EventRating), Activity));

            (Activity as BaseZendriveInfoActivity)?.ShowButtonHelp();
        }

        private static IEnumerable<ZendriveBehaviorItem> CreateBehaviors(EventRating rating)
        {
            return new List<ZendriveBehaviorItem>
            {
                CreateBehavior(ZendriveBehaviorType.SafeSpeed, ZenDriveStrings.MobilityBehaviorSafeSpeedTitle, rating.OverSpeedingRating),
                CreateBehavior(ZendriveBehaviorType.RoadSideAttention, ZenDriveStrings.MobilityBehaviorRoadSideAttentionTitle, rating.PhoneUseRating),
                CreateBehavior(ZendriveBehaviorType.Tranquility, ZenDriveStrings.MobilityBehaviorTranquilityTitle, rating.RapidAccelerationRating),
                CreateBehavior(ZendriveBehaviorType.CautionRout, ZenDriveStrings.MobilityBehaviorCautionRoutTitle, rating.HardTurnRating),
                CreateBehavior(ZendriveBehaviorType.Distance, ZenDriveStrings.MobilityBehaviorDistanceTitle, rating.HardBrakeRating)
            };
        }

        private static ZendriveBehaviorItem CreateBehavior(ZendriveBehaviorType type, string title, int rating)
        {
            return new ZendriveBehaviorItem
            {
                Type = type,
                Title = title,
                Rating = rating.ToString(),
                DefaultImageHexColor = rating >= goodRating ? CommonColors.Green : rating >= fairRating ? CommonColors.Orange : CommonColors.Red
            };
        }
    }
}
