/*
 * Shows the permission explanation inside a StateLayout instead of a Snackbar. It sets an image
 * and the combined denial reasons as the empty-state content, then switches the layout to its
 * empty state. The explanation offers no button to request permissions or open settings.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Net;
using Android.Provider;
using Android.Support.Design.Widget;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.Models;
using System.Linq;

namespace ZalvaVel.Droid.Callbacks.Permissions
{
    public class StateLayoutNeverAskCallback : BasePermissionCallback
    {
        private readonly StateLayout stateLayout;

        public StateLayoutNeverAskCallback(StateLayout stateLayout)
        {
            this.stateLayout = stateLayout;
        }

        protected override void ConfigShowRationaleResponse(IEnumerable<PermissionModel> permission)
        {
            // The no-connection drawable is reused as the image for this message.
            stateLayout.SetEmptyImageResource(Resource.Drawable.background_no_connection);
            stateLayout.SetEmptyText(ConcatPermissionReason(permission.ToList()));
            stateLayout.ShowEmpty();
        }
    }
}
