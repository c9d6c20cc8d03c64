/*
 * Sends whether the Zendrive permission was granted, as a visitor. When an activity is visited,
 * the visitor takes the permission view model from the provider, registers its own success and
 * error handlers with the activity's ViewModelManager, sets the granted flag, and starts the
 * observer. The handlers unwrap the response and forward it to the caller's callbacks.
 */
using Android.Arch.Lifecycle;
using Android.OS;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.ObservableViewModel;
using ZalvaVel.Droid.ViewModels.Zendrive;
using System;

namespace ZalvaVel.Droid.Visitor
{
    public class SendZendrivePermissionBehavior : BaseVisitor
    {
        /// <summary>
        /// Fixed at construction; every visit sends this same value.
        /// </summary>
        private readonly bool permissionGranted;
        /// <summary>
        /// Either callback may be null; the matching result is then dropped without error.
        /// </summary>
        private readonly Action<PermissionZenDriveResponse> successAction;
        private readonly Action<Exception> errorAction;
        private ZenDrivePermissionViewModel zenDrivePermissionViewModel;

        public SendZendrivePermissionBehavior(Android.Support.V4.App.Fragment fragment, bool permissionGranted, Action<PermissionZenDriveResponse> successAction, Action<Exception> errorAction) : base(fragment)
        {
            this.successAction = successAction;
            this.errorAction = errorAction;
            this.permissionGranted = permissionGranted;
        }

        public SendZendrivePermissionBehavior(Android.Support.V4.App.FragmentActivity fragmentActivity, bool permissionGranted, Action<PermissionZenDriveResponse> successAction, Action<Exception> errorAction) : base(fragmentActivity)
        {
            this.successAction = successAction;
            this.errorAction = errorAction;
            this.permissionGranted = permissionGranted;
        }

        /// <summary>
        /// The view model comes from the provider scope chosen in BaseVisitor, so repeated visits
        /// in the same scope reuse one instance.
        /// </summary>
        private void SetupZendrivePermissionsViewModel(BaseActivity baseActivity)
        {
            var viewModelManager = baseActivity.ViewModelManager;
            // The as-cast yields null if the provider returns another type, and the calls on the
            // view model below would then throw.
            zenDrivePermissionViewModel = GetViewModel(typeof(ZenDrivePermissionViewModel)) as ZenDrivePermissionViewModel;
            // The handlers are registered and the flag is set before InitObserver, so both are in
            // place when the observer starts.
            viewModelManager.AddViewModel(zenDrivePermissionViewModel, ZenDrivePermissionSuccess, ZenDrivePermissionError);
            zenDrivePermissionViewModel.SetRequest(permissionGranted);
            zenDrivePermissionViewModel.InitObserver();
        }

        private void ZenDrivePermissionError(System.Exception exception)
        {
            ZendriveSendPermissionError(exception);
        }

        /// <summary>
        /// Only Data reaches the caller; the rest of the BaseResponse is discarded here.
        /// </summary>
        private void ZenDrivePermissionSuccess(BaseResponse<PermissionZenDriveResponse> response)
        {
            var activationHandler = response.Data;
            ZendriveSendPermissionSuccess(activationHandler);
        }

        private void ZendriveSendPermissionSuccess(PermissionZenDriveResponse response)
        {
            successAction?.Invoke(response);
        }

        private void ZendriveSendPermissionError(System.Exception exception)
        {
            errorAction?.Invoke(exception);
        }

        /// <summary>
        /// Each visit repeats the whole setup against the visited activity's ViewModelManager.
        /// </summary>
        public override void Visit(BaseActivity baseActivity)
        {
            SetupZendrivePermissionsViewModel(baseActivity);
        }
    }
}
