/*
 * Holds remote configuration keys for the minimum iOS and Android app versions and for disabling
 * the app.
 */
namespace ZalvaVel.Core.Business.Constants
{
    public class RemoteConfigIDConstants
    {
        public const string AppMinimumVersionIOSID = "config_ios_minimum_version";
        public const string AppMinimumVersionAndroidID = "config_android_minimum_version";
        public const string ApplicationAviabilityID = "disable_app";
    }
}
