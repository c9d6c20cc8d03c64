/*
 * Shows the permission explanation as an indefinite Snackbar on the given view. The subclass
 * supplies the action button's label and click handler. When the activity reports navigation
 * buttons, the Snackbar view is given full-width bottom layout params and extra bottom padding. In
 * every case, the action text is colored yellow before the Snackbar is shown.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.Models;
using System.Linq;
using Android.Runtime;

namespace ZalvaVel.Droid.Callbacks.Permissions
{
    public abstract class BaseSnackBarPermissionCallback : BasePermissionCallback
    {
        private readonly BaseActivity activity;
        private readonly View view;

        protected BaseSnackBarPermissionCallback(BaseActivity activity, View view)
        {
            this.activity = activity;
            this.view = view;
        }

        protected override void ConfigShowRationaleResponse(IEnumerable<PermissionModel> permission)
        {
            // LengthIndefinite keeps the bar on screen until it is dismissed or replaced, rather
            // than timing out.
            Snackbar snackbar = Snackbar.Make(view, ConcatPermissionReason(permission.ToList()), Snackbar.LengthIndefinite)
                .SetAction(MessageAction, OnButtonSnackBarClick(permission));

            if (activity.HasNavigationButtons())
            {
                var layout = snackbar.View;
                // FrameLayout params with bottom gravity replace the Snackbar's own layout params,
                // so the Snackbar's parent is assumed to accept FrameLayout params.
                var layoutParams = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent) { Gravity = GravityFlags.Bottom };

                layout.LayoutParameters = layoutParams;
                // SetPadding takes raw pixels, not dp, so the visible gap changes with screen
                // density.
                layout.SetPadding(10, 10, 10, 50);
            }

            snackbar.SetActionTextColor((int) Color.Yellow)
                .Show();
        }

        protected abstract string MessageAction { get; }

        protected abstract Action<View> OnButtonSnackBarClick(IEnumerable<PermissionModel> permission);
    }
}
