/*
 * Presents the gender options as a text bottom sheet and reports the user's choice. Each start
 * wires row clicks and registers the fetch view model with success and error callbacks. Success
 * maps the entries to SelectionListItem rows and refreshes the list. A click hides the sheet and
 * raises OnItemClick with the chosen item, and an error is shown and forwarded as its message.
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
    public class GendersBottomSheetFragment : BaseRecyclerBottomSheetFragment
    {
        /// <summary>
        /// Gets the tapped item after the sheet has been hidden.
        /// </summary>
        public EventHandler<SelectionListItem> OnItemClick;
        public EventHandler<string> OnErrorMessage;
        FetchGendersViewModel fetchGendersViewModel;

        public static GendersBottomSheetFragment NewInstance()
        {
            var fragment = new GendersBottomSheetFragment();
            return fragment;
        }

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            BottomSheetType = RecyclerViewType.Text;
            title = PolicyStrings.Gender;
        }

        public override void OnStart()
        {
            base.OnStart();
            // OnStart runs each time the fragment becomes visible, so the subscription is detached
            // before it is made; the view model registration made again replaces the earlier one.
            adapter.OnItemClick -= Adapter_OnItemClick;
            adapter.OnItemClick += Adapter_OnItemClick;

            fetchGendersViewModel = GetViewModel(typeof(FetchGendersViewModel)) as FetchGendersViewModel;
            // Callbacks are registered ahead of InitObserver so results can reach them once
            // observing starts.
            this.ViewModelManager.AddViewModel(fetchGendersViewModel, FetchGendersSuccess, FetchGendersError);
            fetchGendersViewModel.InitObserver();
        }

        private const string tagFragment = "GendersBottomSheetFragment";
        /// <summary>
        /// Any tag passed in is replaced by tagFragment, and an existing sheet under it is removed
        /// before this one is added, committing even after state has been saved.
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
            // The row position indexes items in response order, as set by FetchGendersSuccess.
            var selection = items.ElementAt(position);
            OnItemClick?.Invoke(this, selection);
        }

        private void FetchGendersSuccess(Core.Business.Dtos.Base.BaseResponse<System.Collections.Generic.IEnumerable<GenderResponse>> response)
        {
            // GenderCode goes to Id and GenderDescription to Title for each entry; a null Data
            // makes ToList throw.
            this.items = response.Data.ToList().ConvertAll(x => new SelectionListItem { Id = x.GenderCode, Title = x.GenderDescription });
            UpdateData();
        }

        private void FetchGendersError(Exception exception)
        {
            // The exception message is both displayed and raised through OnErrorMessage.
            ShowError(Resource.String.generic_api_error, exception.Message);
            OnErrorMessage?.Invoke(this, exception.Message);
        }
    }
}
