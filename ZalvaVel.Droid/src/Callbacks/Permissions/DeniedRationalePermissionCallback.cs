/*
 * A Snackbar explanation whose Agree button asks for the listed permissions again. If a fragment
 * was given, the request goes through the fragment. Otherwise it goes through the activity using
 * ActivityCompat.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V4.App;
using Android.Views;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.Models;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Callbacks.Permissions
{
    public class DeniedRationalePermissionCallback : BaseSnackBarPermissionCallback
    {
        /// <summary>
        /// Kept separately from the base class's copy, because that copy is private.
        /// </summary>
        private readonly BaseActivity activity;
        private readonly global::Android.Support.V4.App.Fragment fragment;

        public DeniedRationalePermissionCallback(BaseActivity activity, View view, global::Android.Support.V4.App.Fragment fragment = null) : base(activity, view)
        {
            this.activity = activity;
            this.fragment = fragment;
        }

        protected override string MessageAction => CommonStrings.Agree;

        protected override Action<View> OnButtonSnackBarClick(IEnumerable<PermissionModel> permission)
        {
            // Fragment.RequestPermissions sends the result to the fragment's
            // OnRequestPermissionsResult instead of the activity's.
            if (fragment != null)
            {
                return obj =>
                {
                    // All the permissions are requested in one call with the first item's request
                    // code. First would throw on an empty sequence, but ShowRationaleResponse only
                    // proceeds when the sequence has items.
                    fragment.RequestPermissions(permission.Select(x => x.Name).ToArray(),
                        permission.First().RequestCode);
                };
            }
            
            return obj =>
            {
                ActivityCompat.RequestPermissions(activity, permission.Select(x => x.Name).ToArray(), permission.First().RequestCode);
            };
        }
    }
}
