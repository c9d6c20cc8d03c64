/*
 * Base screen that lists pending assistance services of type T and lets the user cancel one.
 * Subclasses supply the manager that does the requests, the timeline activity opened on tap, and
 * the image for the empty state. OnCreate registers the cancel view model, OnCreateView finds the
 * views and builds the cancel reason sheet, and OnViewCreated attaches the adapter and starts the
 * first fetch. A long press starts an action mode on the host's toolbar; confirming opens the
 * reason sheet, and picking a reason sends the cancel request for the selected expedient, after
 * which the whole list is reloaded. Pull to refresh is disabled while the action mode is open and
 * re-enabled when it closes or a fetch ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.DataAccess.Resources;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Assistance;
using ZalvaVel.Droid.CustomComponents;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ViewModels.Assistance;
using static Android.Support.V4.Widget.SwipeRefreshLayout;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.Adapters.Assistance;

namespace ZalvaVel.Droid.Fragments.Assistance
{
    public abstract class BasePendingServicesFragment<T> : BaseFragment, IOnRefreshListener where T : AssistanceServiceModel
    {
        /// <summary>
        /// Bottom sheet positions index this sequence directly, so its order must match the options
        /// built from it in SetBottomSheet.
        /// </summary>
        protected IEnumerable<BaseItem> cancelTypes;

        protected CancelAssistanceServiceViewModel<T> cancelAssistanceServiceViewModel;
        protected PendingServicesViewModel<T> pendingServicesViewModel;

        protected CommonRecyclerBottomSheetFragment optionsBottomSheet;

        private SwipeRefreshLayout refreshLayout;
        private RecyclerView recyclerView;
        private StateLayout stateLayout;

        /// <summary>
        /// Set by the last long-pressed item; the cancel request and the local removal after
        /// success both use it.
        /// </summary>
        private ExpedientData selectedExpedient;
        private BaseApiSettings apiSettings;

        /// <summary>
        /// Request code passed when the timeline activity is opened for a result.
        /// </summary>
        private int timelineRequestCode = 1;

        protected PendingServicesAdapter adapter;

        /// <summary>
        /// Both stay null while no selection mode is open; ValidateActionMode checks actionMode to
        /// decide whether to start one.
        /// </summary>
        private ActionModeCallback actionModeCallback;
        private ActionMode actionMode;

        protected abstract AssistanceManager<T> Manager { get; }
        protected abstract Type TimelineActivity { get; }
        protected abstract int EmptyImage { get; }
        
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            apiSettings = ServiceLocator.Get<BaseApiSettings>();
            InitViewModels();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_base_pending_services, container, false);
            LoadViews(view);
            SetBottomSheet();
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            refreshLayout.SetOnRefreshListener(this);

            SetRecyclerParams();
            FetchPendingServices();
        }

        private void SetBottomSheet()
        {
            cancelTypes = Manager.CancelationTypes();
            // Each reason becomes a list item with the same Id and Title, keeping its index so
            // RecyclerBottomSheet_OnItemClick can map a position back to it.
            var options = cancelTypes.ToList().ConvertAll(x => new SelectionListItem
            {
                Id = x.Id,
                Title = x.Title
            });

            optionsBottomSheet = CommonRecyclerBottomSheetFragment.NewInstance(AssistanceStrings.AssistanceCancelMessage, options, -1, RecyclerViewType.VerticalList);
            optionsBottomSheet.OnItemClick += RecyclerBottomSheet_OnItemClick;
        }
        
        /// <summary>
        /// Assumes FetchPendingServices already created the view model and set its manager; the
        /// same request is simply run again.
        /// </summary>
        private void ReloadDataForPendingViewModel()
        {
            stateLayout.ShowProgress();
            pendingServicesViewModel.InitObserver();
        }

        private void InitViewModels()
        {
            // Registered in OnCreate, before any view exists, so its callbacks are wired before a
            // cancel can be sent.
            cancelAssistanceServiceViewModel = GetViewModel(typeof(CancelAssistanceServiceViewModel<T>), new CancelAssistanceServiceViewModel<T>())
                as CancelAssistanceServiceViewModel<T>;

            ViewModelManager.AddViewModel(cancelAssistanceServiceViewModel, CancelAssistanceServiceSuccess, CancelAssistanceServiceError);
        }

        private void LoadViews(View view)
        {
            refreshLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.refreshLayout);
            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.recyclerView);
            stateLayout = view.FindViewById<StateLayout>(Resource.Id.stateLayout);
        }

        private void SetRecyclerParams()
        {
            adapter = new PendingServicesAdapter(Activity, typeof(T));

            adapter.OnItemClick += Adapter_OnItemClick;
            adapter.OnItemLongClick += Adapter_OnItemLongClick;
            adapter.OnChatItemTap += Adapter_OnChatItemTap;

            recyclerView.SetLayoutManager(new LinearLayoutManager(Activity));
            recyclerView.SetAdapter(adapter);
        }

        private void FetchPendingServices()
        {
            stateLayout.ShowProgress();

            pendingServicesViewModel = GetViewModel(typeof(PendingServicesViewModel<T>), new PendingServicesViewModel<T>()) 
                as PendingServicesViewModel<T>;

            // The request must be set before InitObserver, since the background load uses the
            // manager given here.
            ViewModelManager.AddViewModel(pendingServicesViewModel, PendingServicesSuccess, PendingServicesError);
            
            pendingServicesViewModel.SetRequest(Manager);
            pendingServicesViewModel.InitObserver();
        }

        /// <summary>
        /// Only reached from the reason sheet, which opens from the action mode, so actionMode is
        /// not null here.
        /// </summary>
        protected virtual void CancelService(string reasonId)
        {
            stateLayout.ShowProgress();
            cancelAssistanceServiceViewModel.SetRequest(Manager, selectedExpedient.AssistanceId, reasonId);
            cancelAssistanceServiceViewModel.InitObserver();

            // Finishing the action mode raises OnDestroyActionMode, whose cancel handler clears
            // actionMode and actionModeCallback, enables the refresh and clears the selection.
            actionMode.Finish();
        }

        private void ValidateActionMode()
        {
            if (actionMode == null)
            {
                actionModeCallback = new ActionModeCallback(Activity);
                actionModeCallback.OnCancelOperation += ActionModeCallback_OnCancelOperation;
                actionModeCallback.OnConfirmOperation += ActionModeCallback_OnConfirmOperation;
                // The host must be a BaseAssistanceInformationActivity<T>, because the action mode
                // is started on its toolbar.
                var toobar = ((BaseAssistanceInformationActivity<T>)Activity).Toolbar;
                actionMode = toobar.StartActionMode(actionModeCallback);
                // Pull to refresh is blocked while items are being selected, so a reload does not
                // replace the list under the selection.
                refreshLayout.Enabled = false;
            }
        }
        
        private void ShowErrorMessage(string message)
        {
            stateLayout.SetEmptyImageResource(EmptyImage);
            stateLayout.SetEmptyText(message);
            stateLayout.ShowEmpty();
        }

        /// <summary>
        /// While a cancel selection exists, a tap first toggles the item as a long press would;
        /// either way the item is then sent as JSON to the subclass's timeline activity.
        /// </summary>
        protected void Adapter_OnItemClick(object sender, ExpedientData item)
        {
            if (adapter.ExistItemToCancel())
            {
                Adapter_OnItemLongClick(sender, item);
            }

            var data = JsonConvert.SerializeObject(item);
            var bundle = new Bundle();
            bundle.PutString(SharedKeys.ExpedientDataBundle, data);
            intentHelper.Navigate(ActionType.ActivityForResult, TimelineActivity, true, bundle, requestCode: timelineRequestCode);

        }

        private void Adapter_OnItemLongClick(object sender, ExpedientData item)
        {
            selectedExpedient = item;
            adapter.SetItemSelected(item);
            // Starts the action mode if needed before it is used below, so actionMode is set in
            // both branches.
            ValidateActionMode();
            if (adapter.ExistItemToCancel())
            {
                actionMode.Title = AssistanceStrings.AssistanceCancelTitle;
            }
            else
            {
                // When the selection leaves nothing to cancel, the action mode is closed and the
                // list redrawn.
                ActionModeCallback_OnCancelOperation(this, refreshData:true);
            }
        }

        private void Adapter_OnChatItemTap(object sender, ExpedientData item)
        {
            // The chat URL comes from a format string filled with the API base URL, the assistance
            // id and the plate, in that order.
            var apiPath = string.Format(AssistanceStrings.ChatForSalesUrl, apiSettings.BaseURL, item.AssistanceId, item.Plate);
            var bunlde = new Bundle();
            bunlde.PutString("WebParamBundle", apiPath);
            intentHelper.Navigate(ActionType.Web,null, bunlde);
        }

        private void ActionModeCallback_OnCancelOperation(object sender, bool refreshData)
        {
            // The handlers are removed before Finish is called, so the OnDestroyActionMode raised
            // by Finish cannot call this method a second time.
            actionModeCallback.OnCancelOperation -= ActionModeCallback_OnCancelOperation;
            actionModeCallback.OnConfirmOperation -= ActionModeCallback_OnConfirmOperation;
            actionModeCallback = null;
            actionMode.Finish();
            // Cleared so the next long press builds a fresh callback and action mode.
            actionMode = null;

            refreshLayout.Enabled = true;

            if (refreshData)
            {
                adapter.RefreshData();
            }
        }

        private void ActionModeCallback_OnConfirmOperation(object sender, EventArgs e)
        {
            optionsBottomSheet.Show(Activity.SupportFragmentManager, null);
        }

        protected void RecyclerBottomSheet_OnItemClick(object sender, int position)
        {
            // The position is the index into cancelTypes, e.g. position 0 sends the Id of the
            // first cancellation type.
            var identificator = cancelTypes.ElementAt(position);

            CancelService(identificator.Id);
        }

        public void OnRefresh()
        {
            // The swipe spinner is stopped at once; the state layout's progress view shows the
            // reload instead.
            refreshLayout.Refreshing = false;
            ReloadDataForPendingViewModel();
        }
        public void RefreshContent()
        {
            ReloadDataForPendingViewModel();
        }

        private void CancelAssistanceServiceError(Exception exception)
        {
            Toast.MakeText(Activity, exception.Message, ToastLength.Short).Show();
            // The toast carries the error text; the list returns without a reload.
            stateLayout.ShowContent();
        }

        private void CancelAssistanceServiceSuccess(BaseResponse<bool> response)
        {
            // True means the service is finished and is removed from the list at once; false only
            // redraws the list. Both cases then reload from the server.
            bool finished = response.Data;
            if (finished)
            {
                adapter.RemoveData(selectedExpedient);
            }
            else
            {
                adapter.RefreshData();
            }
            ReloadDataForPendingViewModel();
        }

        private void PendingServicesError(Exception exception)
        {
            // Refresh is re-enabled here as well, since an action mode may have disabled it.
            refreshLayout.Refreshing = false;
            refreshLayout.Enabled = true;

            ShowErrorMessage(exception.Message);
        }

        private void PendingServicesSuccess(BaseResponse<IEnumerable<ExpedientData>> response)
        {
            refreshLayout.Refreshing = false;
            refreshLayout.Enabled = true;

            // The adapter's content is replaced by the fetched items, then the content view is
            // shown in place of the progress view.
            var items = response.Data;
            adapter.UpdateData(items);
            stateLayout.ShowContent();
        }
        
    }
}
