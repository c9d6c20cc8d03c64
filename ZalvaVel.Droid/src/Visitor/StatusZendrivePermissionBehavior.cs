/*
 * Queries the Zendrive permission status for the signed-in user, as a visitor. When an activity is
 * visited, it reads the cached profile, builds a user key from the document type and number,
 * registers success and error handlers on the status view model through the activity's
 * ViewModelManager, and starts the observer. The handlers pass the unwrapped status or the
 * exception to the caller's callbacks.
 */
using Android.Arch.Lifecycle;
using Android.OS;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.ObservableViewModel;
using ZalvaVel.Droid.ViewModels.Zendrive;
using System;
using Xamarin.Zendrive;

namespace ZalvaVel.Droid.Visitor
{
    public class StatusZendrivePermissionBehavior : BaseVisitor
    {
        /// <summary>
        /// Created in each constructor and used only to read the cached profile on each visit.
        /// </summary>
        private AccountManager accountManager;
        /// <summary>
        /// Both callbacks may be null, in which case the matching outcome is ignored.
        /// </summary>
        private Action<StatusPermissionZenDriveResponse> SuccessAction;
        private Action<Exception> ErrorAction;
        private ZenDrivePermissionStatusViewModel zenDrivePermissionStatusViewModel;

        public StatusZendrivePermissionBehavior(Android.Support.V4.App.Fragment fragment, Action<StatusPermissionZenDriveResponse> SuccessAction, Action<Exception> ErrorAction) : base(fragment)
        {
            accountManager = new AccountManager();
            this.SuccessAction = SuccessAction;
            this.ErrorAction = ErrorAction;
        }

        public StatusZendrivePermissionBehavior(Android.Support.V4.App.FragmentActivity fragmentActivity, Action<StatusPermissionZenDriveResponse> SuccessAction, Action<Exception> ErrorAction) : base(fragmentActivity)
        {
            accountManager = new AccountManager();
            this.SuccessAction = SuccessAction;
            this.ErrorAction = ErrorAction;
        }

        /// <summary>
        /// Runs on every visit and reads the profile again each time, so a profile cached after
        /// construction is still found.
        /// </summary>
        private void SetupStatusZendrivePermissions(BaseActivity baseActivity)
        {
            var loginResponse = accountManager.FetchCachedProfile();

            // With no cached profile nothing is requested, and neither callback ever fires,
            // including the error one.
            if (loginResponse != null)
            {
                // The key is the document type followed directly by the number, with no separator:
                // type "A" and number "42" give "A42". A null part is written as an empty string
                // by string.Format.
                string userDocumentNumber = string.Format("{0}{1}", loginResponse.DocumentType, loginResponse.DocumentNumber);
                var viewModelManager = baseActivity.ViewModelManager;
                // The as-cast gives null if the provider returns another type, and the calls on
                // the view model below would then throw.
                zenDrivePermissionStatusViewModel = GetViewModel(typeof(ZenDrivePermissionStatusViewModel)) as ZenDrivePermissionStatusViewModel;
                // The handlers are registered and the key is set before InitObserver, so both are
                // ready when the observer starts.
                viewModelManager.AddViewModel(zenDrivePermissionStatusViewModel, StatusZendrivePermissionsSuccess, StatusZendrivePermissionsError);
                zenDrivePermissionStatusViewModel.SetRequest(userDocumentNumber);
                zenDrivePermissionStatusViewModel.InitObserver();
            }
        }

        private void StatusZendrivePermissionsError(Exception exception)
        {
            ZendriveStatusPermissionEror(exception);
        }

        /// <summary>
        /// Only Data is passed on to the caller; the rest of the response is dropped.
        /// </summary>
        private void StatusZendrivePermissionsSuccess(BaseResponse<StatusPermissionZenDriveResponse> response)
        {
            StatusPermissionZenDriveResponse status = response.Data;
            ZendriveStatusPermission(status);
        }

        private void ZendriveStatusPermission(StatusPermissionZenDriveResponse status)
        {
            SuccessAction?.Invoke(status);
        }

        private void ZendriveStatusPermissionEror(Exception error)
        {
            ErrorAction?.Invoke(error);
        }

        /// <summary>
        /// The visited activity supplies the ViewModelManager; the view model scope still comes
        /// from the fragment or activity given at construction.
        /// </summary>
        public override void Visit(BaseActivity baseActivity)
        {
            SetupStatusZendrivePermissions(baseActivity);
        }
    }
}
