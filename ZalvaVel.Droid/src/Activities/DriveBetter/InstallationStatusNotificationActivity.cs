using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ViewModels.Assistance;
using ZalvaVel.Droid.ViewModels.DriveBetter;
using System;
using System.Collections.Generic;

namespace ZalvaVel.Droid.Activities.DriveBetter
{
    /// <summary>
    /// Class InstallationStatusNotificationActivity.
    /// Implements the <see cref="ZalvaVel.Droid.Activities.DriveBetter.BaseInstallationStatusActivity" />
    /// </summary>
    /// <seealso cref="ZalvaVel.Droid.Activities.DriveBetter.BaseInstallationStatusActivity" />
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    [IntentFilter(new[] { "InstallationNotification" }, Categories = new[] { Intent.CategoryDefault })]
    public class InstallationStatusNotificationActivity : BaseInstallationStatusActivity
    {
        /// <summary>
        /// The driver information plates view model
        /// </summary>
        private DriverInfoPlatesViewModel driverInfoPlatesViewModel;

        /// <summary>
        /// The expedient by identifier view model
        /// </summary>
        protected ExpedientByIdViewModel expedientByIdViewModel;

        /// <summary>
        /// The plates
        /// </summary>
        private IEnumerable<LocationPlate> plates;

        /// <summary>
        /// The result location plate
        /// </summary>
        private LocationPlate resultLocationPlate;

        /// <summary>
        /// The expedient identifier
        /// </summary>
        private string expedientId;

        /// <summary>
        /// Gets the selected plate.
        /// </summary>
        /// <value>The selected plate.</value>
        protected override LocationPlate SelectedPlate
        {
            get
            {
                return resultLocationPlate;
            }
        }

        /// <summary>
        /// Overrides onCreate adding necesssary
        /// elements whenever the OS calls the activity
        /// </summary>
        /// <param name="savedInstanceState">bundle</param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // This is opened from an installation notification, so only the expedient id is known.
            // The plate must be resolved through two requests: first the driver's plates, then the
            // expedient.
            base.OnCreate(savedInstanceState);
            expedientId = Intent.GetStringExtra(NotificationStrings.ExpedientId);
            AccountManager accountManager = new AccountManager();
            // If no one is logged in, neither request is made and an empty state with a message is
            // shown.
            if (accountManager.IsUserLoggedIn())
            {
                InitViewModel();
                driverInfoPlatesViewModel.InitObserver();
                // The progress indicator is shown after the observer starts. It stays until the
                // timeline or an empty state replaces it.
                stateLayout.ShowProgress();
            }
            else
            {
                ShowEmptyState(NotificationStrings.UserNotLoggedIn);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        /// <summary>
        /// Called when the back button is pressed.
        /// </summary>
        public override void OnBackPressed()
        {
            // Back always goes to the main menu and clears the stack above it, because a
            // notification launch may have no screen under this one.
            base.OnBackPressed();
            var flags = new List<ActivityFlags>();
            flags.Add(ActivityFlags.ClearTop);
            IntentHelper.Navigate(ActionType.Activity, typeof(MainMenuActivity), null, flags, -1);
        }

        /// <summary>
        /// Initializes the model.
        /// </summary>
        private void InitViewModel()
        {
            driverInfoPlatesViewModel = GetViewModel(typeof(DriverInfoPlatesViewModel)) as DriverInfoPlatesViewModel;
            ViewModelManager.AddViewModel(driverInfoPlatesViewModel, DriverInfoSuccess, DriverInfoError);
        }

        /// <summary>
        /// Driver informations the error.
        /// </summary>
        /// <param name="exception">The exception.</param>
        private void DriverInfoError(Exception exception)
        {
            ShowEmptyState(exception.Message);
        }

        /// <summary>
        /// Driver informations the success.
        /// </summary>
        /// <param name="response">The response.</param>
        private void DriverInfoSuccess(BaseResponse<List<LocationPlate>> response)
        {
            plates = response.Data;
            // The expedient request is chained here so that plates is filled before
            // ExpedientByIdSuccess looks through it.
            InitViewModelExpedient();
        }

        /// <summary>
        /// Initializes the model expedientt.
        /// </summary>
        private void InitViewModelExpedient()
        {
            expedientByIdViewModel = GetViewModel(typeof(ExpedientByIdViewModel)) as ExpedientByIdViewModel;
            ViewModelManager.AddViewModel(expedientByIdViewModel, ExpedientByIdSuccess, ExpedientByIdError);
            expedientByIdViewModel.SetRequest(expedientId);
            expedientByIdViewModel.InitObserver();
        }

        /// <summary>
        /// Expedients the by identifier success.
        /// </summary>
        /// <param name="response">The response.</param>
        private void ExpedientByIdSuccess(BaseResponse<ExpedientData> response)
        {

            ExpedientData data = response.Data;
            // The plate whose number matches the expedient's plate is picked. If none matches, no
            // timeline is built and an empty state replaces the progress. If several match,
            // InitTimeLine runs once for each match and the last one stays in resultLocationPlate.
            bool plateFound = false;
            foreach (LocationPlate plate in plates)
            {
                if (plate.Plate == data.Plate)
                {
                    plateFound = true;
                    resultLocationPlate = plate;
                    InitTimeLine();
                }
            }
            if (!plateFound)
            {
                ShowEmptyState(NotificationStrings.ErrorNotification);
            }
        }

        /// <summary>
        /// Expedients the by identifier error.
        /// </summary>
        /// <param name="exception">The exception.</param>
        private void ExpedientByIdError(Exception exception)
        {
            ShowEmptyState(exception.Message);
        }
    }
}
