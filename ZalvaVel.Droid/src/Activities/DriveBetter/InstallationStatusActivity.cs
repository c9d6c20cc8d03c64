using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Activities.DriveBetter
{
    /// <summary>
    /// Class InstallationStatusActivity.
    /// Implements the <see cref="ZalvaVel.Droid.Activities.DriveBetter.BaseInstallationStatusActivity" />
    /// </summary>
    /// <seealso cref="ZalvaVel.Droid.Activities.DriveBetter.BaseInstallationStatusActivity" />
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class InstallationStatusActivity : BaseInstallationStatusActivity
    {
        /// <summary>
        /// The result location plate
        /// </summary>
        private LocationPlate resultLocationPlate;

        // This returns the plate parsed in OnCreate, taken from the launching intent.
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
            // The plate is parsed before base.OnCreate, so SelectedPlate is already set for any
            // base setup that reads it.
            var locationJson = Intent.GetStringExtra(SharedKeys.SelectedPlate);
            resultLocationPlate = JsonConvert.DeserializeObject<LocationPlate>(locationJson);
            base.OnCreate(savedInstanceState);
            // The timeline is built right away, because the plate comes from the intent with no
            // network call.
            InitTimeLine();
        }
    }
}
