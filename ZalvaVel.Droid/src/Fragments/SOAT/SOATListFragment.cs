/*
 * Lists the user's SOAT records as cards in a horizontal, snapping carousel and handles viewing,
 * adding, refreshing and deleting them. Each operation gets a view model, registers success and
 * error callbacks with ViewModelManager and starts its observer. The list is fetched in OnCreate,
 * on every OnResume, after a successful update and after a failed removal. StateLayout switches
 * between progress and content around these calls, and items starts empty so the adapter has data
 * before the first response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Com.Davemorrissey.Labs.Subscaleview;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.Mobility;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.SOAT;
using ZalvaVel.Droid.Adapters.SOAT;
using ZalvaVel.Droid.ViewModels.SOAT;
using Android.Support.V7.Widget;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Base;
using ZalvaVel.Droid.Utilities.StateLayout.View;

namespace ZalvaVel.Droid.Fragments.SOAT
{
    public class SOATListFragment : BaseFragment
    {
        protected override string Title => SOATStrings.SOAT;

        private SOATListViewModel listViewModel;
        private SOATRemoveViewModel removeViewModel;
        private SOATAditionViewModel aditionViewModel;
        
        /// <summary>
        /// Reused across update clicks; OnItemUpdateClick overwrites its document and plate each
        /// time.
        /// </summary>
        private SOATFormModel SOATFormModel;
        private DocumentTypeHelper documentTypeHelper;

        IEnumerable<SOATResponse> items;
        SOATListAdapter adapter;

        [InjectView(Resource.Id.state_layout, false)]
        StateLayout stateLayout;

        [InjectView(Resource.Id.soat_list, false)]
        RecyclerView soatList;
        GridLayoutManager layoutManager;

        bool isBackFromNavigation;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Must be set before OnViewCreated hands items to the adapter.
            items = new System.Collections.Generic.List<SOATResponse>();
            SOATFormModel = new SOATFormModel();
            documentTypeHelper = new DocumentTypeHelper();
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.SoatList);
            // SOATListSuccess uses adapter and stateLayout, which are only assigned in
            // OnViewCreated.
            GetSOATList();
        }

        void GetSOATList()
        {
            // Called from OnCreate, OnResume, AditionSuccess and RemoveError, and registers the
            // callbacks again on each call.
            listViewModel = GetViewModel(typeof(SOATListViewModel)) as SOATListViewModel;
            ViewModelManager.AddViewModel(listViewModel, SOATListSuccess, SOATListError);
            listViewModel.InitObserver();
        }

        void DeleteSOAT(int position ,SOATResponse item)
        {
            removeViewModel = GetViewModel(typeof(SOATRemoveViewModel)) as SOATRemoveViewModel;
            ViewModelManager.AddViewModel(removeViewModel, RemoveSuccess, RemoveError);
            removeViewModel.SetRequest(item);
            removeViewModel.InitObserver();
            // The card is removed from the adapter as soon as the request starts, before the
            // server answers; RemoveError reloads the list to bring it back.
            adapter.RemoveItem(position);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_soat_list, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            Cheeseknife.Inject(this, view);

            adapter = new SOATListAdapter(items, GetWidth(), Activity);
            // One horizontal row; together with the LinearSnapHelper, scrolling settles on a
            // single card.
            layoutManager = new GridLayoutManager(Activity, 1, GridLayoutManager.Horizontal, false);
            var snapHelper = new LinearSnapHelper();
            snapHelper.AttachToRecyclerView(soatList);
            soatList.SetLayoutManager(layoutManager);
            soatList.SetAdapter(adapter);
            adapter.ButtonAddClick += OnAddButtonClick;
            adapter.ItemClick += OnItemClick;
            adapter.ItemRemoveClick += OnItemRemoveClick;
            adapter.ItemUpdateClick += OnItemUpdateClick;
            stateLayout.ShowProgress();
        }

        public override void OnResume()
        {
            base.OnResume();
            GetSOATList();
        }

        /// <summary>
        /// Card width in pixels: the screen width in dp minus 50 dp, converted back; 1080 px at
        /// density 2.625 gives 411 dp, then 361 dp, then 947 px after truncation.
        /// </summary>
        int GetWidth()
        {
            DisplayMetrics dm = Resources.DisplayMetrics;
            int width = (int)(dm.WidthPixels / Resources.DisplayMetrics.Density);
            return (int)((width - 50) * Resources.DisplayMetrics.Density);
        }

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            isBackFromNavigation = true;
        }

        void OnAddButtonClick()
        {
            var activity = new Intent(Activity, typeof(SOATAditionActivity));
            // Request code 1; when the user returns, OnResume reloads the list.
            StartActivityForResult(activity, 1);
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Mobility, GoogleAnalyticsStrings.SOAT, GoogleAnalyticsStrings.AddSOAT);
        }

        void OnItemClick(object sender, SOATResponse item)
        {
            var fragment = SOATImageFragment.NewInstance(item);
            MoveFoward(fragment);
        }

        void OnItemUpdateClick(int position, SOATResponse item)
        {
            // Builds the form from the item's policyholder document type and number and its plate,
            // then sends it through the addition view model with the second argument true.
            var documentType = documentTypeHelper.GetDocumentType(item.PolicyholderDocumentType);
            SOATFormModel.Document = new UserDocument(documentType, item.PolicyholderDocumentNumber);
            SOATFormModel.Plate = item.Plate;

            stateLayout.ShowProgress();
            aditionViewModel = GetViewModel(typeof(SOATAditionViewModel)) as SOATAditionViewModel;
            ViewModelManager.AddViewModel(aditionViewModel, AditionSuccess, AditionError);
            aditionViewModel.SetRequest(SOATFormModel, true);
            aditionViewModel.InitObserver();
        }

        void SOATListSuccess(BaseResponse<IEnumerable<SOATResponse>> response)
        {
            // A null response keeps the previous items, which are shown again.
            if (response != null)
            {
                items = response.Data;
            }

            var itemsList = items.ToList();
            adapter.UpdateData(itemsList);
            stateLayout.ShowContent();
        }

        void SOATListError(Exception exception)
        {
            stateLayout.ShowContent();
        }

        void AditionSuccess(BaseResponse<SOATResponse> response)
        {
            GetSOATList();
            stateLayout.ShowContent();
        }

        void AditionError(Exception exception)
        {
            stateLayout.ShowContent();
            // The server's error message is shown in a dialog after the progress view is cleared.
            ShowSoatIndicationAlert(exception.Message);
        }

        void RemoveSuccess(BaseResponse<bool> response)
        {
            // A false result leaves the layout unchanged and does not reload the list, so the card
            // stays removed.
            if (response.Data)
            {
                stateLayout.ShowContent();
            }
        }

        void RemoveError(Exception exception)
        {
            GetSOATList();
        }

        void OnItemRemoveClick(int position, SOATResponse item)
        {
            // The confirmation text is DeleteSOATMessage formatted with the item's plate.
            var deleteSOAT = string.Format(SOATStrings.DeleteSOATMessage, item.Plate);
            Android.App.AlertDialog.Builder soatDeleteConfirmation = new Android.App.AlertDialog.Builder(Activity);
            soatDeleteConfirmation.SetTitle(CommonStrings.Warning);
            soatDeleteConfirmation.SetMessage(deleteSOAT);
            // Deletion only runs on Accept, using the position captured when the remove button was
            // tapped.
            soatDeleteConfirmation.SetPositiveButton(Resource.String.Accept, (sender, e) =>
            {
                DeleteSOAT(position, item);
            });
            soatDeleteConfirmation.SetNegativeButton(Resource.String.Cancel, (sender, e) =>
            {
                soatDeleteConfirmation.Dispose();
            });
            soatDeleteConfirmation.Show();
            // The event is tracked when the dialog opens, whether or not the user confirms.
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Mobility, GoogleAnalyticsStrings.SOAT, GoogleAnalyticsStrings.DeleteSOAT);
        }

        /// <summary>
        /// Replaces the content with the connection-error image and the given message.
        /// </summary>
        void ShowEmptyState(string message)
        {
            stateLayout.SetEmptyImageResource(Resource.Drawable.ErrorConexion);
            stateLayout.SetEmptyText(message);
            stateLayout.ShowEmpty();
        }

        void ShowSoatIndicationAlert(string error)
        {
            var alert = new Android.App.AlertDialog.Builder(Activity);
            alert.SetTitle(SOATStrings.Attention);
            alert.SetMessage(error);
            // The dialog's single button only dismisses it.
            alert.SetPositiveButton(Resource.String.MyAutoInsurance, (sender, e) => {
                alert.Dispose();
            });
            alert.Show();
        }
    }
}
