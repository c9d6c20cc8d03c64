/*
 * Base for explaining denied permissions. ShowRationaleResponse ignores empty input and otherwise
 * hands the display to the subclass. The subclass can call ConcatPermissionReason to build the
 * message text from the reasons of the permissions that are not granted.
 */
using ZalvaVel.Droid.Models;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Droid.Models.Contracts;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Callbacks.Permissions
{
    public abstract class BasePermissionCallback : IRationalePermissionCallback
    {
        private IEnumerable<PermissionModel> permissionsDenied; 
        
        protected abstract void ConfigShowRationaleResponse(IEnumerable<PermissionModel> permission);

        public void ShowRationaleResponse(IEnumerable<PermissionModel> permission)
        {
            // An empty sequence leaves nothing to explain, so no UI is shown.
            if (permission.Any())
            {
                ConfigShowRationaleResponse(permission);
            }
        }

        protected string ConcatPermissionReason(List<PermissionModel> permissions)
        {
            // This is a lazy query stored in a field; the loop below enumerates it.
            permissionsDenied = permissions.Where(x => !x.Granted);

            string permissionsReason = PermissionStrings.PermissionNotGranted;

            foreach (PermissionModel permission in permissionsDenied)
            {
                permissionsReason += $"{permission.PermissionReason},";
            }

            // Removes the last character, which is the comma after the final reason. For example,
            // reasons camera and location give base text plus "camera,location," and this becomes
            // "camera,location".
            permissionsReason = permissionsReason.Remove(permissionsReason.Length - 1);

            return new MessageHelper().ConjunctionStringBuilder(permissionsReason);
        }
    }
}
