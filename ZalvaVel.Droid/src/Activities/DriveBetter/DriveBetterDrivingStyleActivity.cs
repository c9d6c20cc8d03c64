/*
 * Driving style detail screen on top of the base indicators screen. The base fills the score
 * header and sets up the list, and this class fetches the style indicators for the selected plate
 * through DrivingStyleViewModel. A progress view shows until a response arrives. Success keeps the
 * indicator list, writes the overall message and attaches a fresh adapter, while failure clears
 * the title and shows an empty state with the exception message. Each row's info icon opens a
 * dialog with that indicator's title and explanation.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.DriveBetter;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.DriveBetter;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ViewModels.DriveBetter;
using System;
using System.Collections.Generic;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace ZalvaVel.Droid.Activities.DriveBetter
{
    [Activity( ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class DriveBetterDrivingStyleActivity : BaseDrivingIndicatorsActivity
    {
        #region Public Declarations

        private List<IndicatorDetails> indicatorItems;

        private DrivingStyleViewModel drivingStyleViewModel;

        /// <summary>
        /// Bound by Cheeseknife to the same view as the base class's private field. SetLabels here
        /// runs after the base label is written, so the risk-events title is the one that shows.
        /// </summary>
        [InjectView(Resource.Id.indicator_title)]
        private TextView indicatorTitle;
        #endregion

        #region Public Properties

        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_driving_style;
        #endregion

        #region OnCreate

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Must run before SetLabels, which reads the injected indicatorTitle.
            Cheeseknife.Inject(this);
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.DrivingStyleAnalytics);
            SetLabels();
            InitViewModels();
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
            indicatorTitle.Text = DriveBetterStrings.RiskEventsTitle;
        }

        private void PrepareRecyclerView()
        {
            // First called from OnCreate while indicatorItems is still unset, then from
            // DrivingStyleSuccess with the received list. Each call attaches the click handlers to
            // a new adapter.
            indicatorsDetailsAdapter = new DriveBetterIndicatorsDetailsAdapter(this, indicatorItems);
            indicatorsDetailsAdapter.ItemClick += IndicatorsDetailsAdapter_ItemClick;
            indicatorsDetailsAdapter.InfoItemClick += IndicatorsDetailsAdapter_InfoItemClick;
            indicatorRecylcerView.SetAdapter(indicatorsDetailsAdapter);
        }
        #endregion

        #region Init View Model

        private void InitViewModels()
        {
            // stateLayout and selectedPlate come from the base OnCreate, which runs first. The
            // handlers are added to ViewModelManager before SetRequest and InitObserver.
            stateLayout.ShowProgress();
            drivingStyleViewModel = GetViewModel(typeof(DrivingStyleViewModel)) as DrivingStyleViewModel;

            ViewModelManager.AddViewModel(drivingStyleViewModel, DrivingStyleSuccess, DrivingStyleError);

            drivingStyleViewModel.SetRequest(selectedPlate);
            drivingStyleViewModel.InitObserver();
        }

        private void ShowEmptyState(string message)
        {
            stateLayout.SetEmptyImageResource(Resource.Drawable.ic_slow_driving);
            stateLayout.SetEmptyText(message);
            stateLayout.ShowEmpty();
        }
        #endregion

        #region Event Handlers
        private void IndicatorsDetailsAdapter_ItemClick(object sender, IndicatorDetails item)
        {
        }

        private void IndicatorsDetailsAdapter_InfoItemClick(object sender, int position)
        {
            // position comes from the adapter and indexes the latest received list: a tap on the
            // first row's info icon gives 0 and shows indicatorItems[0].
            IndicatorDetails indicator = indicatorItems[position];
            AlertDialog.Builder alertDialog = new AlertDialog.Builder(this, Resource.Style.AlertDialogStyle);
            alertDialog.SetTitle(indicator.Title);
            alertDialog.SetMessage(indicator.IndicatorMessage);
            alertDialog.SetPositiveButton(CommonStrings.Accept, (s, e) => { });
            alertDialog.Show();
        }
        #endregion

        #region ViewModel Events
        private void DrivingStyleSuccess(BaseResponse<DrivingIndicatorDetailsResponse> response)
        {
            DrivingIndicatorDetailsResponse drivingStyle = response.Data;
            // indicatorItems must be replaced before PrepareRecyclerView, which builds the adapter
            // over it, and before any info tap indexes into it.
            indicatorItems = drivingStyle.IndicatorDriving;
            scoreMessage.Text = drivingStyle.Message;
            PrepareRecyclerView();
            stateLayout.ShowContent();
        }

        private void DrivingStyleError(Exception exception)
        {
            SupportActionBar.Title = string.Empty;
            ShowEmptyState(exception.Message);
        }
        #endregion
    }
}
