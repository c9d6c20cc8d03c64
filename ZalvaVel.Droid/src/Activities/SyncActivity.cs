using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Services.Task;

namespace ZalvaVel.Droid.Activities
{
    /// <summary>
    /// Brings the signed-in user's family group and insured plates to the device, then marks the
    /// device as registered and opens the main menu. The user (UserDataBundle, JSON) is greeted
    /// meanwhile.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class SyncActivity : BaseActivity
    {
        [InjectView(Resource.Id.syncTitle)]
        private TextView titleTextView;

        [InjectView(Resource.Id.syncMessage)]
        private TextView messageTextView;

        private DataSyncWorkerTask dataSyncWorkerTask;

        protected override bool EnableBackNavigation => false;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_sync;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            TitleBar = SettingStrings.Sync;
            var userData = JsonConvert.DeserializeObject<LoginResponse>(Intent.GetStringExtra(SharedKeys.UserDataBundle) ?? "null");
            titleTextView.Text = GetString(Resource.String.sync_greeting, userData?.FullName ?? string.Empty);
            messageTextView.Text = GetString(Resource.String.sync_message);
            dataSyncWorkerTask = new DataSyncWorkerTask(this);
            dataSyncWorkerTask.OnSyncFinished += DataSyncWorkerTask_OnSyncFinished;
            dataSyncWorkerTask.StartLoading();
        }

        /// <summary>
        /// Leaving while the data comes would leave the device half synced.
        /// </summary>
        public override void OnBackPressed()
        {
        }

        private void DataSyncWorkerTask_OnSyncFinished()
        {
            preferenceManager.SaveDeviceRegister(true);
            var flags = new List<ActivityFlags> { ActivityFlags.NewTask, ActivityFlags.ClearTask };
            IntentHelper.Navigate(ActionType.Activity, typeof(Navigation.MainMenuActivity), null, flags);
            SetResult(Result.Ok);
            Finish();
        }
    }
}
