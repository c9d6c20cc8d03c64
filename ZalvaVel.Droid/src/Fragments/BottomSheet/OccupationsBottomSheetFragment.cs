/*
 * Lists occupations in a text bottom sheet and reports the chosen one's title rather than the
 * whole item. Every start wires row clicks and registers the fetch view model with success and
 * error callbacks. On success, entries become SelectionListItem rows and the list is refreshed. A
 * click hides the sheet and raises OnItemClick with the row's Title, and failures are shown and
 * forwarded as their message.
 */
using System;
using System.Linq;
using Android.Support.V4.App;
using ZalvaVel.Core.Business.Dtos.ReferenceListsService;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ViewModels.ReferenceLists;

namespace ZalvaVel.Droid.Fragments.BottomSheet
{
    public class OccupationsBottomSheetFragment : BaseRecyclerBottomSheetFragment
    {
        /// <summary>
        /// Carries only the description text; the occupation code stored in Id is not passed on.
        /// </summary>
        public EventHandler<string> OnItemClick;
        public EventHandler<string> OnErrorMessage;
        FetchOccupationsViewModel fetchOccupationsViewModel;

        public static OccupationsBottomSheetFragment NewInstance()
        {
            var fragment = new OccupationsBottomSheetFragment();
            return fragment;
        }

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            BottomSheetType = RecyclerViewType.Text;
            title = PolicyStrings.Occupation;
        }

        public override void OnStart()
        {
            base.OnStart();
            // OnStart repeats on each return to the foreground, so this subscription is
            // replaced, and the registration made again replaces the earlier one.
            adapter.OnItemClick -= Adapter_OnItemClick;
            adapter.OnItemClick += Adapter_OnItemClick;

            fetchOccupationsViewModel = GetViewModel(typeof(FetchOccupationsViewModel)) as FetchOccupationsViewModel;
            // Success and error callbacks are in place before InitObserver starts the observation.
            this.ViewModelManager.AddViewModel(fetchOccupationsViewModel, FetchOccupationsSuccess, FetchOccupationsError);
            fetchOccupationsViewModel.InitObserver();
        }

        private const string tagFragment = "OccupationsBottomSheetFragment";
        /// <summary>
        /// The tag parameter is replaced by tagFragment; a sheet already under it is removed in the
        /// same transaction before this one is added.
        /// </summary>
        public override void Show(FragmentManager manager, string tag)
        {
            tag = tagFragment;
            var transaction = manager.BeginTransaction();
            var prevFragment = manager.FindFragmentByTag(tag);

            if (prevFragment != null)
            {
                transaction.Remove(prevFragment);
            }

            transaction.Add(this, tag);
            transaction.CommitAllowingStateLoss();
        }

        private void Adapter_OnItemClick(object sender, int position)
        {
            bottomSheetBehavior.State = Android.Support.Design.Widget.BottomSheetBehavior.StateHidden;
            var selection = items.ElementAt(position);
            // Listeners receive the Title string of the row at this position in response order.
            OnItemClick?.Invoke(this, selection.Title);
        }

        private void FetchOccupationsSuccess(Core.Business.Dtos.Base.BaseResponse<System.Collections.Generic.IEnumerable<OccupationResponse>> response)
        {
            // OccupationCode becomes Id and OccupationDescription becomes Title; Id is kept on the
            // item even though clicks report only the title.
            this.items = response.Data.ToList().ConvertAll(x => new SelectionListItem { Id = x.OccupationCode, Title = x.OccupationDescription });
            UpdateData();
        }

        private void FetchOccupationsError(Exception exception)
        {
            // The message is shown and also passed to OnErrorMessage.
            ShowError(Resource.String.generic_api_error, exception.Message);
            OnErrorMessage?.Invoke(this, exception.Message);
        }
    }
}
