using Android;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using ZalvaVel.Droid.Util.Constants;

namespace ZalvaVel.Droid.Util.Constants
{
    /// <summary>
    /// Each code must be distinct so permission results can be told apart. Codes passed through the
    /// support library must fit in 16 bits.
    /// </summary>
    public class RequestCodeConstant
    {
        public const int RequestStorage = 0;
        public const int RequestContacts = 1;
        public const int RequestCalendar = 2;
        public const int RequestPhone = 3;
        public const int RequestLocations = 5;
        public const int RequestPhoneState = 78;
        public const int RequestCamera = 86;
        public const int RequestGlobal = 12;
        public const int RequestMicrophone = 100;
        public const int PagerSdkrequestCode = 177;
        public const int RequestActivityRecognition = 178;
    }

    public class IntentConstant
    {
        /// <summary>
        /// nameof gives the literal "VirtualAttentionNotification", so renaming the constant
        /// changes the value sent in intents.
        /// </summary>
        public const string VirtualAttentionNotification = nameof(VirtualAttentionNotification);
    }

    /// <summary>
    /// These are aliases of the platform permission strings, so they stay in step with
    /// Manifest.Permission.
    /// </summary>
    public class PermissionNameConstant
    {
        public const string WriteCalendar = Manifest.Permission.WriteCalendar;
        public const string ReadCalendar = Manifest.Permission.ReadCalendar;
        public const string WriteContacts = Manifest.Permission.WriteContacts;
        public const string AccessFineLocation = Manifest.Permission.AccessFineLocation;
        /// <summary>
        /// Background location and activity recognition are runtime permissions only from API 29.
        /// Earlier versions do not have them.
        /// </summary>
        public const string AccessBackgroundLocation = Manifest.Permission.AccessBackgroundLocation;
        public const string CallPhone = Manifest.Permission.CallPhone;
        public const string ReadExternalStorage = Manifest.Permission.ReadExternalStorage;
        public const string WriteExternalStorage = Manifest.Permission.WriteExternalStorage;
        public const string ReadPhoneState = Manifest.Permission.ReadPhoneState;
        public const string Camera = Manifest.Permission.Camera;
        public const string RecordAudio = Manifest.Permission.RecordAudio;
        public const string ActivityRecognition = Manifest.Permission.ActivityRecognition;
    }
}
