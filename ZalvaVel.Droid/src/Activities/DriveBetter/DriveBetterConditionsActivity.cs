/*
 * Driving conditions detail screen built on the base indicators screen. base.OnCreate fills the
 * score header and sets up the list, then this class requests the condition indicators for the
 * selected plate through DrivingConditionViewModel. A progress view shows while the request runs.
 * Success stores the indicator list, writes the overall message and attaches a new adapter, and
 * failure clears the title and shows an empty state. Tapping a row's info icon opens a dialog with
 * that indicator's title and message.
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
    public class DriveBetterConditionsActivity : BaseDrivingIndicatorsActivity
    {
        #region Public Declarations

        private List<IndicatorDetails> indicatorItems;

        private DrivingConditionViewModel drivingConditionsViewModel;

        /// <summary>
        /// Injected by Cheeseknife with the same view id the base class binds, so SetLabels here
        /// overwrites the base header label after the base has set it.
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
            // Must come before SetLabels, which reads the injected indicatorTitle.
            Cheeseknife.Inject(this);
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.DrivingConditionsAnalytics);
            SetLabels();
            InitViewModel();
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
            indicatorTitle.Text = DriveBetterStrings.HoursMonthTitle;
        }

        private void PrepareRecyclerView()
        {
            // Called from OnCreate before any response, while indicatorItems is still unset, and
            // again from DrivingConditionsSuccess with the received list. Each call builds a new
            // adapter and attaches the handlers to it.
            indicatorsDetailsAdapter = new DriveBetterIndicatorsDetailsAdapter(this, indicatorItems);
            indicatorsDetailsAdapter.ItemClick += IndicatorsDetailsAdapter_ItemClick;
            indicatorsDetailsAdapter.InfoItemClick += IndicatorsDetailsAdapter_InfoItemClick;
            indicatorRecylcerView.SetAdapter(indicatorsDetailsAdapter);
        }
        #endregion

        #region ViewModels

        private void InitViewModel()
        {
            // The progress view stays until DrivingConditionsSuccess or DrivingConditionsError
            // changes the state layout. The handlers are registered with ViewModelManager before
            // the plate request is set and InitObserver is called.
            stateLayout.ShowProgress();
            drivingConditionsViewModel = GetViewModel(typeof(DrivingConditionViewModel)) as DrivingConditionViewModel;

            ViewModelManager.AddViewModel(drivingConditionsViewModel, DrivingConditionsSuccess, DrivingConditionsError);

            drivingConditionsViewModel.SetRequest(selectedPlate);
            drivingConditionsViewModel.InitObserver();
        }

        private void DrivingConditionsSuccess(BaseResponse<DrivingIndicatorDetailsResponse> response)
        {
            DrivingIndicatorDetailsResponse drivingConditions = response.Data;
            indicatorItems = drivingConditions.IndicatorDriving;
            scoreMessage.Text = drivingConditions.Message;
            PrepareRecyclerView();
            stateLayout.ShowContent();
        }

        private void DrivingConditionsError(Exception exception)
        {
            SupportActionBar.Title = string.Empty;
            ShowEmptyState(exception.Message);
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
            // position indexes the list from the latest success: the info icon on the third row
            // gives 2 and shows indicatorItems[2].
            IndicatorDetails indicator = indicatorItems[position];
            AlertDialog.Builder alertDialog = new AlertDialog.Builder(this, Resource.Style.AlertDialogStyle);
            alertDialog.SetTitle(indicator.Title);
            alertDialog.SetMessage(indicator.IndicatorMessage);
            // The empty handler only lets the button close the dialog.
            alertDialog.SetPositiveButton(CommonStrings.Accept, (s, e) => { });
            alertDialog.Show();
        }
        #endregion
    }
}
