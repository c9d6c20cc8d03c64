/*
 * Lists the user's plates and routes the chosen one. OnCreate registers two view models, starts
 * the plate-list observer and shows progress; on success, each plate becomes a list row titled
 * with its plate text. Tapping a row stores that plate, passes it to the installation-progress
 * view model and starts its observer. A true result opens the dashboard and a false one opens the
 * installation status screen, both with the plate serialized under the key the dashboard reads. A
 * plate-list error shows an empty state, while an installation error shows a dialog over the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.DriveBetter;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters;
using ZalvaVel.Droid.CustomComponents;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.DriveBetter;
using R = ZalvaVel.Droid.Resource;


namespace ZalvaVel.Droid.Activities.DriveBetter
{
    [Android.App.Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class DriveBetterPlateListActivity : BaseActivity
    {
        /// <summary>
        /// Its order must match the adapter rows, because a row position indexes back into this
        /// sequence.
        /// </summary>
        private IEnumerable<LocationPlate> plates;
        private DriverInfoPlatesViewModel driverInfoPlatesViewModel;
        private InstallationProgressViewModel installationProgressViewModel;
        private GenericListAdapter<SelectionListItem> adapter;
        /// <summary>
        /// Set before the installation request is started, so the success handler serializes the
        /// plate that was tapped.
        /// </summary>
        private LocationPlate selectedPlate;
        [InjectView(R.Id.recyclerView)] RecyclerView recyclerView;
        [InjectView(R.Id.stateLayout)] StateLayout stateLayout;

        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => 2131427454;
        
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
			TitleBar = DriverInfoStrings.SelectAPlate;
            // Registration happens before the observer starts, so the plate response reaches
            // DriverInfoPlatesSuccess.
            InitViewModels();
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.PlatesAnalytics);
            driverInfoPlatesViewModel.InitObserver();
            stateLayout.ShowProgress();
        }

        /// <summary>
        /// Every menu item, including the up arrow, is treated as back.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        private void InstallationProgressError(Exception exception)
        {
            SupportActionBar.Title = string.Empty;
            // A dialog is used here so the loaded plate list stays visible behind the message.
            ShowErrorDialog(exception.Message);
        }

        private void InstallationProgressSuccess(BaseResponse<bool> response)
        {
            Bundle bundle = new Bundle();
            bundle.PutString(SharedKeys.SelectedPlate, JsonConvert.SerializeObject(selectedPlate));
            stateLayout.ShowContent();
            // The boolean response alone decides the target screen; both targets receive the same
            // bundle.
            if (response.Data)
            {
                IntentHelper.Navigate(ActionType.Activity, typeof(DriveBetterDashboardActivity), true, bundle);
            }
            else
            {
                IntentHelper.Navigate(ActionType.Activity, typeof(InstallationStatusActivity),true, bundle);
            }
        }

        private void DriverInfoPlatesError(Exception exception)
        {
            SupportActionBar.Title = string.Empty;
            ShowEmptyState(exception.Message);
        }

        private void DriverInfoPlatesSuccess(BaseResponse<List<LocationPlate>> response)
        {
            // Plates are stored before LoadContent, because LocationPlatesToItemList reads this
            // field.
            plates = response.Data;
            LoadContent();
            stateLayout.ShowContent();
        }

        private void InitViewModels()
        {
            driverInfoPlatesViewModel = GetViewModel(typeof(DriverInfoPlatesViewModel)) as DriverInfoPlatesViewModel;
            installationProgressViewModel = GetViewModel(typeof(InstallationProgressViewModel)) as InstallationProgressViewModel;
            ViewModelManager.AddViewModel<BaseResponse<List<LocationPlate>>>(driverInfoPlatesViewModel, DriverInfoPlatesSuccess, DriverInfoPlatesError);
            ViewModelManager.AddViewModel<BaseResponse<bool>>(installationProgressViewModel, InstallationProgressSuccess, InstallationProgressError);
        }


        private void LoadContent()
        {
            adapter = new GenericListAdapter<SelectionListItem>(
                                    this, RecyclerViewType.VerticalList,
                                    LocationPlatesToItemList());
            adapter.OnItemClick += Adapter_OnItemClick;
            recyclerView.AddItemDecoration(new SimpleDividerItemDecoration48dp(this, R.Drawable.divider));
            recyclerView.SetLayoutManager(new LinearLayoutManager(this));
            recyclerView.SetAdapter(adapter);
        }

        /// <summary>
        /// Produces one row per plate, in the same order, carrying only the plate text. An empty
        /// plate list gives an empty adapter.
        /// </summary>
        private List<SelectionListItem> LocationPlatesToItemList()
        {
            List<SelectionListItem> result = new List<SelectionListItem>();
            result = plates.Select(x => new SelectionListItem() { Title = x.Plate }).ToList();
            return result;
        }

        private void ShowEmptyState(string message)
        {
            stateLayout.SetEmptyImageResource(2131165341);
            stateLayout.SetEmptyText(message);
            stateLayout.ShowEmpty();
        }

        private void ShowErrorDialog(string message)
        {
            var builder = new AlertDialog.Builder(this, 2131689682);
            builder.SetMessage(message);
            builder.SetPositiveButton(CommonStrings.Accept, AlertDialog_OnCancelAlertDialog);
            builder.SetCancelable(true);
            builder.Show();
        }

        private void Adapter_OnItemClick(object sender, int position)
        {
            // The position is the adapter index, and ElementAt walks the sequence to reach it.
            selectedPlate = plates.ElementAt(position);
            installationProgressViewModel.SetLocationPlate(selectedPlate);
            installationProgressViewModel.InitObserver();
        }

        /// <summary>
        /// The positive button simply closes the dialog.
        /// </summary>
        private void AlertDialog_OnCancelAlertDialog(object sender, DialogClickEventArgs eventargs)
        {
            ((AlertDialog)sender).Cancel();
        }
    }
}
