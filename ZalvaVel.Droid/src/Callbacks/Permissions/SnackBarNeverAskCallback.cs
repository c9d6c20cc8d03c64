/*
 * A Snackbar explanation whose button, labeled with CommonStrings.Configuration, opens the system
 * application-details settings screen for this app. It does not request the permissions again.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Net;
using Android.Views;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.Models;

namespace ZalvaVel.Droid.Callbacks.Permissions
{
    public class SnackBarNeverAskCallback : BaseSnackBarPermissionCallback
    {
        /// <summary>
        /// Together with the package name, the "package" scheme forms the package URI that
        /// ActionApplicationDetailsSettings uses to pick the app.
        /// </summary>
        private const string packageString = "package";
        private const int settingsScreenRequestCode = 1;
        private readonly BaseActivity activity;

        public SnackBarNeverAskCallback(BaseActivity activity, View view) : base(activity, view)
        {
            this.activity = activity;
        }

        protected override string MessageAction => CommonStrings.Configuration;

        protected override Action<View> OnButtonSnackBarClick(IEnumerable<PermissionModel> permission)
        {
            // The permission list is ignored, so the button acts the same for any set of
            // permissions.
            return ClickButton;
        }

        private void ClickButton(View view)
        {
            Intent intent = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings);
            Android.Net.Uri uri = Android.Net.Uri.FromParts(packageString, activity.PackageName, null);
            intent.SetData(uri);
            // Started for a result with request code 1, so the activity can react when the user
            // comes back from settings.
            activity.StartActivityForResult(intent, settingsScreenRequestCode);
        }
    }
}
