/*
 * Shared string constants: a debug log tag, an error label, keys for UI refresh, drive distance,
 * accident info, trip tracking, settings errors and warnings, and a dialog fragment tag.
 */
namespace ZalvaVel.Droid.Util.Constants
{
    public static class Constants
    {

        public const string LOG_TAG_DEBUG = "ZendriveXamarinAndroidSDKDemo";
        
		public const string ERROR = "Error";

        public const string REFRESH_UI = "refresh_ui";

        public const string DRIVE_DISTANCE = "drive_distance";
        public const string ACCIDENT_INFO = "accident_info";

        public const string TRIP_TRACKING_ID = "tracking_id";

        public const string EVENT_GOOGLE_PLAY_SETTING_ERROR = "google_play_settings_error";
        public const string SETTING_ERRORS = "settings_errors";
        public const string SETTING_WARNINGS = "settings_warnings";

        public const string DIALOG_FRAGMENT_TAG = "dialog_fragment";
    }
}
