/*
 * Opens the video step of the online inspection, reached from the accessories screen with the
 * model under SharedKeys.OnlineInspection. All capture and upload behaviour comes from
 * BaseOnlineInspectionActivity, configured here with the video template, one column, and video
 * heading and message texts. On create it also records the page view in analytics.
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
    public class UploadVideoActivity : BaseOnlineInspectionActivity
    {

        /// <summary>
        /// The model is parsed from the intent JSON again on every read of this property.
        /// </summary>
        protected override OnlineInspectionModel model => JsonConvert.DeserializeObject<OnlineInspectionModel>(Intent.GetStringExtra(SharedKeys.OnlineInspection));

        protected override OnlineInspectionPhotoTemplateType TemplateType => OnlineInspectionPhotoTemplateType.Video;

        /// <summary>
        /// One column for the video entry.
        /// </summary>
        protected override int ColumsNumber => 1;

        protected override string Heading => OnlineInspectionStrings.VideoTitle;

        protected override string Message => OnlineInspectionStrings.VideoMessage;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.OnlineInspectioVideo);


        }
    }
}
