/*
 * Shows a location-permission disclosure screen and, when the user accepts, asks for fine location
 * (plus background location on Android Q or higher) through RuntimePermission, then finishes with
 * a result for the calling activity. "Not now" finishes at once with Canceled. The activity
 * registers itself as the denied and never-ask handler, and ShowRationaleResponse re-issues the
 * request straight to the system. The system's answer comes back to OnRequestPermissionsResult,
 * which either asks again or finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Contracts;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Util.Constants;

namespace ZalvaVel.Droid.Activities.ZenDrive
{
    /// <summary>
    /// SingleTop reuses the instance already on top of the task instead of stacking a second
    /// disclosure screen.
    /// </summary>
    [Activity(LaunchMode = Android.Content.PM.LaunchMode.SingleTop, ScreenOrientation = ScreenOrientation.Portrait)]
    public class AskForGPSPermissionActivity : BaseActivity, IRationalePermissionCallback
    {

        /// <summary>
        /// Rebuilt on every accept tap, so repeated taps never carry over entries from an earlier
        /// request.
        /// </summary>
        private List<PermissionModel> permissionsToAsk;
        private Helpers.PermissionHelper permissionHelper;

        [InjectView(Resource.Id.permission_image)]
        private ImageView imageviewPermission;

        [InjectView(Resource.Id.gps_permission_text)]
        private TextView gpsPermissionText;

        [InjectView(Resource.Id.button_accept)]
        private Button buttonAccept;

        [InjectView(Resource.Id.text_view_cancel)]
        private TextView textViewCancel;

        protected override bool EnableBackNavigation => false;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.ask_for_gps_permission;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Injection must run before the Click handlers are attached, because the InjectView
            // fields stay null until it fills them.
            Cheeseknife.Inject(this);
            permissionHelper = new Helpers.PermissionHelper(this);
            buttonAccept.Click += OnAcceptButton;
            textViewCancel.Click += OnCancelButton;
            SetLabels();
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
        }

        private void SetLabels()
        {
            imageviewPermission.SetImageResource(Resource.Drawable.ic_gps_help_offline_img);
            gpsPermissionText.Text = PermissionStrings.DisclosureLocatePermission;
            gpsPermissionText.TextSize = 16;
            buttonAccept.Text = ZenDriveStrings.GpsAllow;
            buttonAccept.SetTextColor(Color.White);
            textViewCancel.Text = CommonStrings.NotNow;
            textViewCancel.SetTextColor(Color.ParseColor(CommonColors.Blue));
            textViewCancel.Gravity = GravityFlags.Center;
            textViewCancel.SetTypeface(textViewCancel.Typeface, Android.Graphics.TypefaceStyle.Bold);
        }


        private void OnAcceptButton(object sender, EventArgs args)
        {
            ShowLocationRuntimePermissions();
        }

        private void OnCancelButton(object sender, EventArgs args)
        {
            this.SetResult(Result.Canceled);
            this.Finish();
        }

        protected void ShowLocationRuntimePermissions()
        {
            // A fresh list keeps a second pass, started from OnRequestPermissionsResult, from
            // holding fine location twice.
            permissionsToAsk = new List<PermissionModel>();
            // The request code must match the check in OnRequestPermissionsResult.
            permissionsToAsk.Add(BuildPermissionModel(Android.Manifest.Permission.AccessFineLocation, true, RequestCodeConstant.RequestLocations, PermissionStrings.Location));
            // Background location gets the same RequestLocations code as fine location, so both
            // land in the same branch of OnRequestPermissionsResult.
            if (permissionHelper.IsAndroidQOrHigher())
                permissionsToAsk.Add(BuildPermissionModel(Android.Manifest.Permission.AccessBackgroundLocation, true, RequestCodeConstant.RequestLocations, PermissionStrings.Location));
            RequestPermission(permissionsToAsk);
        }

        private PermissionModel BuildPermissionModel(string name, bool mandatory, int requestCode, string permissionReason)
        {
            return new PermissionModel
            {
                Name = name,
                Mandatory = mandatory,
                RequestCode = requestCode,
                PermissionReason = permissionReason
            };
        }

        private void RequestPermission(List<PermissionModel> permissionsToAsk)
        {
            // The handler is added again on each call; any success reported through it finishes
            // the activity with Ok.
            RuntimePermission.OnRequestedPermissionSuccess += OnRequestPermissionsSuccess;
            RuntimePermission.SetOnDeniedPermission(this);
            RuntimePermission.SetOnNeverAskPermission(this);
            RuntimePermission.RequestPermission(permissionsToAsk);
        }

        private void OnRequestPermissionsSuccess(IEnumerable<PermissionModel> permissions)
        {
            this.SetResult(Result.Ok);
            this.Finish();
        }

        /// <summary>
        /// Asks the system for every named permission at once, using the first model's request
        /// code; First() throws on an empty sequence.
        /// </summary>
        public void ShowRationaleResponse(IEnumerable<PermissionModel> permission)
        {
            ActivityCompat.RequestPermissions(this, permission.Select(x => x.Name).ToArray(), permission.First().RequestCode);
        }

        /// <summary>
        /// A request code of RequestLocations whose first permission is fine location, with
        /// CheckPermissionStatus true, starts another pass. Otherwise, only an empty grantResults
        /// gives Canceled. For example, grantResults of [Denied] is non-empty, so the caller still
        /// gets Ok.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            var name = permissions.FirstOrDefault();
            if (requestCode == RequestCodeConstant.RequestLocations && name != null && permissionHelper.CheckPermissionStatus(name) && name.Equals(Android.Manifest.Permission.AccessFineLocation))
            {
                ShowLocationRuntimePermissions();
                return;
            }

            if (!grantResults.Any())
            {
                this.SetResult(Result.Canceled);
                this.Finish();
            }
            else
            {
                this.SetResult(Result.Ok);
                this.Finish();
            }
        }

    }
}
