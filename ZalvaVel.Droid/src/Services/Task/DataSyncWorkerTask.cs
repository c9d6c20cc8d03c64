/*
 * Runs two sync requests, family group and plates, through view models registered with the
 * activity's ViewModelManager, and raises OnSyncFinished once both have reported back. Each
 * success or error callback sets its own done flag, raises its per-sync event and calls
 * OnLoadersFinish, which fires OnSyncFinished only when both flags are set. StartLoading skips
 * both requests and finishes at once when no profile is cached.
 */
using Android.Views;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.ObservableViewModel;
using ZalvaVel.Droid.ViewModels.Sync;
using System;
using Action = System.Action;

namespace ZalvaVel.Droid.Services.Task
{
    public class DataSyncWorkerTask : Java.Lang.Object
    {
        public event Action OnSyncFinished;
        public EventHandler<SyncStates> OnPlatesSyncFinished;
        public EventHandler<SyncStates> OnFamilyGroupSyncFinished;

        private readonly IAuthenticationStore authenticationStore;
        private ViewModelManager viewModelManager;
        private InsuranceFamilyGroupViewModel updateFamilyGroupViewModel;
        private InsurancePlatesViewModel updatePlatesViewModel;
        private bool isFamilyGroupSync;
        private bool isAssistancePlatesSync;

        public DataSyncWorkerTask(BaseActivity baseActivity)
        {
            viewModelManager = baseActivity.ViewModelManager;
            updateFamilyGroupViewModel = new InsuranceFamilyGroupViewModel();
            viewModelManager.AddViewModel(updateFamilyGroupViewModel, UpdateFamilyGroupSuccess, UpdateFamilyGroupError);
            updatePlatesViewModel = new InsurancePlatesViewModel();
            viewModelManager.AddViewModel(updatePlatesViewModel, UpdatePlatesSuccess, UpdatePlatesError);
            authenticationStore = ServiceLocator.Get<IAuthenticationStore>();
        }

        private void UpdatePlatesSuccess(object obj)
        {
            isAssistancePlatesSync = true;
            OnPlatesSyncFinished?.Invoke(this, SyncStates.Success);
            OnLoadersFinish();
        }

        private void UpdatePlatesError(Exception obj)
        {
            isAssistancePlatesSync = true;
            // The error path raises the same SyncStates.Success value as the success path and
            // still counts the plates sync as done.
            OnPlatesSyncFinished?.Invoke(this, SyncStates.Success);
            OnLoadersFinish();
        }
        private void UpdateFamilyGroupSuccess(Core.Business.Dtos.Base.BaseResponse<bool> response)
        {
            isFamilyGroupSync = true;
            OnFamilyGroupSyncFinished?.Invoke(this, SyncStates.Success);
            OnLoadersFinish();
        }

        private void UpdateFamilyGroupError(Exception obj)
        {
            isFamilyGroupSync = true;
            // As with plates, a family-group error is reported as SyncStates.Success and counts as
            // done.
            OnFamilyGroupSyncFinished?.Invoke(this, SyncStates.Success);
            OnLoadersFinish();
        }

        public void StartLoading()
        {
            if (authenticationStore.CachedProfile == null)
            {
                OnSyncFinished?.Invoke();
                 return;
            }

            updateFamilyGroupViewModel.InitObserver();
            updatePlatesViewModel.InitObserver();
        }

        private void OnLoadersFinish()
        {
            // Example: plates finishes first, giving flags (false, true), and nothing fires;
            // family group then finishes, giving (true, true), and OnSyncFinished fires. The flags
            // are never reset, so any later callback fires it again.
            if (isFamilyGroupSync && isAssistancePlatesSync)
                OnSyncFinished?.Invoke();
        }
    }
}
