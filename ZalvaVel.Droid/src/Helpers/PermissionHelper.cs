using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.Content;

namespace ZalvaVel.Droid.Helpers
{
    /// <summary>
    /// Checks the runtime permissions the location features need, as granted to the app now.
    /// </summary>
    public class PermissionHelper
    {
        private readonly Activity activity;

        public PermissionHelper(Activity activity)
        {
            this.activity = activity;
        }

        public bool CheckPermissionStatus(string permission)
        {
            return ContextCompat.CheckSelfPermission(activity, permission) == Permission.Granted;
        }

        /// <summary>
        /// Android Q added the background location permission, which the location features ask for there.
        /// </summary>
        public bool IsAndroidQOrHigher()
        {
            return Build.VERSION.SdkInt >= BuildVersionCodes.Q;
        }

        /// <summary>
        /// The location permission to ask for on this version of Android.
        /// </summary>
        public string ReturnRequestPermission()
        {
            return IsAndroidQOrHigher() ? Android.Manifest.Permission.AccessBackgroundLocation : Android.Manifest.Permission.AccessFineLocation;
        }

        /// <summary>
        /// Runs onGranted when the location permission is granted, else onDenied.
        /// </summary>
        public void ValidateLocationPermissionDeniedGranted(Action onDenied, Action onGranted)
        {
            if (CheckPermissionStatus(ReturnRequestPermission()))
                onGranted();
            else
                onDenied();
        }
    }
}
