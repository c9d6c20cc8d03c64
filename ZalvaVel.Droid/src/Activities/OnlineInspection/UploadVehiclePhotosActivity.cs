/*
 * Opens the vehicle photo step of the online inspection. All capture and upload behaviour comes
 * from BaseOnlineInspectionActivity, which this class configures through overrides: the vehicle
 * template, a two-column layout, and the photo form heading and message texts. On create it also
 * records the page view in analytics.
 */
using Android.App;
using Android.Content.PM;
using ZalvaVel.Core.Business.Models.OnlineInspection;
using ZalvaVel.Droid.Activities.OnlineInspection.Base;
using ZalvaVel.Core.Business.Enumerations;
using Newtonsoft.Json;
using ZalvaVel.Core.Resources;
using Android.OS;

namespace ZalvaVel.Droid.Activities.OnlineInspection
{
    /// <summary>
    /// Keyboard, orientation and screen-size changes are handled without recreating the activity.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop, ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class UploadVehiclePhotosActivity : BaseOnlineInspectionActivity
    {

        /// <summary>
        /// The model is parsed from the intent JSON again on every read of this property.
        /// </summary>
        protected override OnlineInspectionModel model => JsonConvert.DeserializeObject<OnlineInspectionModel>(Intent.GetStringExtra(SharedKeys.OnlineInspection));

        protected override OnlineInspectionPhotoTemplateType TemplateType => OnlineInspectionPhotoTemplateType.Vehicle;

        /// <summary>
        /// Two columns for the vehicle photo list.
        /// </summary>
        protected override int ColumsNumber => 2;

        protected override string Heading => OnlineInspectionStrings.PhotosFormTitle;

        protected override string Message => OnlineInspectionStrings.PhotosFormMessage;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.OnlineInspectionVehiclePhotos);
        }
    }
}
