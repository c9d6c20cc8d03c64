/*
 * Runtime permission helper for an activity, with an optional support fragment. RequestPermission
 * stores the requested models and marks each as granted or not. It then reports success at once
 * (below API 23 or when nothing is missing), calls the denied callback when a rationale applies to
 * every missing permission, or asks the system for the missing ones. The request goes through the
 * fragment if one was given, else the activity. The host must forward its result to
 * OnRequestPermissionsResult. That method rebuilds permissionsNeeded from the result arrays and
 * checks mandatory and optional permissions separately. If neither success handler runs, it calls
 * the never-ask or denied callback. permissionsNeeded carries the state between the two calls.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using ZalvaVel.Droid.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Droid.CustomComponents.Platform
{
    public class RuntimePermission
    {
        /// <summary>
        /// Models still missing after the last check. After a result they are replaced by copies
        /// whose Granted reflects that result.
        /// </summary>
        private List<PermissionModel> permissionsNeeded = new List<PermissionModel>();
        private readonly Activity activity;
        private readonly Android.Support.V4.App.Fragment fragment;
        private IEnumerable<PermissionModel> permissions;
        /// <summary>
        /// Used for the mandatory group after a result. Before API 23, or when nothing is missing,
        /// it gets the full requested set.
        /// </summary>
        public Action<IEnumerable<PermissionModel>> OnRequestedPermissionSuccess;
        private Droid.Models.Contracts.IRationalePermissionCallback deniedPermissionCallback;
        private Droid.Models.Contracts.IRationalePermissionCallback neverAskPermissionCallback;
        /// <summary>
        /// Used for the non-mandatory group after a result, and only when the mandatory success
        /// handler did not run.
        /// </summary>
        public Action<IEnumerable<PermissionModel>> OnRequestedPermissionOptionalSuccess;

        public RuntimePermission(Activity activity, Android.Support.V4.App.Fragment fragment = null)
        {
            this.activity = activity;
            this.fragment = fragment;
        }

        public void RequestPermission(IEnumerable<PermissionModel> permissions)
        {
            // Below API 23 permissions are granted at install time, so both handlers get the full
            // set with no check.
            if (Build.VERSION.SdkInt < BuildVersionCodes.M)
            {
                OnRequestedPermissionSuccess?.Invoke(permissions);
                OnRequestedPermissionOptionalSuccess?.Invoke(permissions);
            }
            else
            {
                this.permissions = permissions;
                // An empty input leaves nothing needed and takes the success branch, so First()
                // below only runs with at least one item.
                permissionsNeeded = CheckPermissions();
                if (permissionsNeeded.Any())
                {
                    // When the system advises a rationale for every missing permission, no request
                    // is made; only the denied callback runs. If it is not set, nothing happens.
                    // On a first request the rationale flag is normally false, so the request goes
                    // ahead.
                    if (CheckPermissionRationale)
                    {
                        deniedPermissionCallback?.ShowRationaleResponse(permissionsNeeded);
                        return;
                    }
                    if (fragment != null)
                    {
                        // The first model's request code is used for the whole request, so the
                        // result is matched by that code alone.
                        fragment.RequestPermissions(permissionsNeeded.Select(x => x.Name).ToArray(), permissions.First().RequestCode);
                        return;
                    }
                    // Without a fragment the result goes to the activity's own permission result
                    // callback.
                    ActivityCompat.RequestPermissions(activity, permissionsNeeded.Select(x => x.Name).ToArray(), permissions.First().RequestCode);
                }
                else
                {
                    OnRequestedPermissionSuccess?.Invoke(permissions);
                    OnRequestedPermissionOptionalSuccess?.Invoke(permissions);
                }
            }
        }

        private List<PermissionModel> CheckPermissions()
        {
            List<PermissionModel> deniedPermissions = new List<PermissionModel>();
            foreach (PermissionModel permission in permissions)
            {
                if (!HavePermission(permission))
                {
                    // The caller's model objects are changed here, so their Granted flags show the
                    // state before the request.
                    permission.Granted = false;
                    deniedPermissions.Add(permission);
                }
                else
                {
                    permission.Granted = true;
                }
            }
            return deniedPermissions;
        }

        private bool HavePermission(PermissionModel permission)
        {
            // Checked against the activity even when a fragment was given.
            return ContextCompat.CheckSelfPermission(activity, permission.Name) == Permission.Granted;
        }

        public void SetOnNeverAskPermission(Droid.Models.Contracts.IRationalePermissionCallback neverAskCallback)
        {
            // Called after a result when a missing permission no longer has a rationale, typically
            // after the user asked not to be asked again.
            neverAskPermissionCallback = neverAskCallback;
        }

        public void SetOnDeniedPermission(Droid.Models.Contracts.IRationalePermissionCallback deniedCallback)
        {
            // Called before requesting when every missing permission needs a rationale, and after
            // a result while all of them still do.
            deniedPermissionCallback = deniedCallback;
        }

        /// <summary>
        /// True only if the rationale flag is set for every needed permission that is not granted.
        /// An empty list gives true.
        /// </summary>
        private bool CheckPermissionRationale
        {
            get {
                // After a result only the permissions still not granted are checked. For example,
                // with camera granted and location denied, only location decides the answer.
                foreach (PermissionModel permission in permissionsNeeded.Where(x => !x.Granted))
                {
                    if (!ActivityCompat.ShouldShowRequestPermissionRationale(activity, permission.Name))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        private bool VerifyMandatoryPermissions(string[] permissionsResult, Permission[] grantResults, bool areMandatory)
        {
            // An empty group gives true, since the loop below never runs. So with no mandatory
            // permissions the mandatory check passes.
            var permissionsMandatory = permissionsNeeded.Where(x => x.Mandatory == areMandatory).ToList();
            var permissionsDictionary = BuildDictionaryPermissionsResult(permissionsResult, grantResults);
            foreach (var mandatoryPermission in permissionsMandatory)
            {
                // A needed permission missing from the result arrays, for example when the request
                // was cancelled and the arrays are empty, counts as denied.
                if (!permissionsDictionary.TryGetValue(mandatoryPermission.Name, out var grantResult) || grantResult == Permission.Denied)
                {
                    return false;
                }
            }
            return true;
        }

        public void OnRequestPermissionsResult(string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // permissionsNeeded must be rebuilt first, so that CheckPermissionRationale below sees
            // the new Granted flags.
            PermissionModelBuilder(permissions, grantResults);
            var mandatorySuccess = VerifyMandatoryPermissions(permissions, grantResults, true);
            var notMandatorySuccess = VerifyMandatoryPermissions(permissions, grantResults, false);
            // The && short-circuits. If mandatory permissions pass and a handler is set, only
            // OnRequestedPermissionSuccess runs; otherwise optional ones are tried. Both handlers
            // receive only the permissions that were requested, not the full input set.
            if (!CheckPermissionSuccess(mandatorySuccess, OnRequestedPermissionSuccess) && !CheckPermissionSuccess(notMandatorySuccess, OnRequestedPermissionOptionalSuccess))
            {
                // A denied permission without a rationale is treated as never ask again; if every
                // denied one still has a rationale, the user is told why instead.
                if (CheckPermissionRationale == false)
                {
                    neverAskPermissionCallback?.ShowRationaleResponse(permissionsNeeded);
                }
                else
                {
                    deniedPermissionCallback?.ShowRationaleResponse(permissionsNeeded);
                }
            }
        }

        private bool CheckPermissionSuccess(bool result, Action<IEnumerable<PermissionModel>> success)
        {
            // A missing handler counts as not handled, so control moves on to the next check or to
            // the failure callbacks.
            if(result && success != null)
            {
                success?.Invoke(permissionsNeeded);
                return true;
            }

            return false;
        }

        private void PermissionModelBuilder(string[] permissionsResult, Permission[] grantResults)
        {
            var permissionsDictionary = BuildDictionaryPermissionsResult(permissionsResult, grantResults);
            permissionsNeeded = UpdatePermissionsNeeded(permissionsDictionary);
        }

        private List<PermissionModel> UpdatePermissionsNeeded(Dictionary<string, Permission> listPermissions)
        {
            // New models are built rather than changing the old ones. Granted is true only when
            // the result arrays list the name as granted.
            return permissionsNeeded.Select(x => new PermissionModel()
            {
                RequestCode = x.RequestCode,
                PermissionReason = x.PermissionReason,
                Name = x.Name,
                Mandatory = x.Mandatory,
                Granted = listPermissions.TryGetValue(x.Name, out var grantResult) && grantResult == Permission.Granted
            }).ToList();
        }

        private Dictionary<string, Permission> BuildDictionaryPermissionsResult(string[] permissionsResult, Permission[] grantResults)
        {
            var dictionaryPermissions = new Dictionary<string, Permission>();

            // The arrays are paired by index. A repeated name makes Dictionary.Add throw
            // ArgumentException, and a shorter grantResults throws on indexing.
            for (int result = 0; result < permissionsResult.Count(); result++)
            {
                dictionaryPermissions.Add(permissionsResult[result], grantResults[result]);
            }

            return dictionaryPermissions;
        }
    }
}
