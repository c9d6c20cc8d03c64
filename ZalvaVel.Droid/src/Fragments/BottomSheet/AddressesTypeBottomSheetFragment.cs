/*
 * Shows the address types as a text list in a bottom sheet and reports which one the user picks.
 * On each start, OnStart wires the adapter's row clicks and registers the fetch view model with a
 * success callback and an error callback. On success, the response becomes SelectionListItem
 * entries and the list is refreshed. A click hides the sheet and raises OnItemClick with the item
 * at that row. A failure shows a generic error and passes the exception text to OnErrorMessage.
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
    public class AddressesTypeBottomSheetFragment : BaseRecyclerBottomSheetFragment
    {
        /// <summary>
        /// Raised with the chosen item after the sheet has been set to hidden; OnErrorMessage
        /// carries only the exception message.
        /// </summary>
        public EventHandler<SelectionListItem> OnItemClick;
        public EventHandler<string> OnErrorMessage;
        FetchAddressesTypeViewModel fetchAddressesTypeViewModel;

        public static AddressesTypeBottomSheetFragment NewInstance()
        {
            var fragment = new AddressesTypeBottomSheetFragment();
            return fragment;
        }

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Both fields belong to the base class: rows are plain text and the heading is the
            // address-type string.
            BottomSheetType = RecyclerViewType.Text;
            title = PolicyStrings.AddressType;
        }

        public override void OnStart()
        {
            base.OnStart();
            // This runs on every OnStart, so the click handler is detached before it is attached;
            // registering the view model again replaces its earlier registration.
            adapter.OnItemClick -= Adapter_OnItemClick;
            adapter.OnItemClick += Adapter_OnItemClick;

            fetchAddressesTypeViewModel = GetViewModel(typeof(FetchAddressesTypeViewModel)) as FetchAddressesTypeViewModel;
            // The success and error callbacks are handed over before InitObserver runs, so they
            // are in place when the view model starts observing.
            this.ViewModelManager.AddViewModel(fetchAddressesTypeViewModel, FetchAddressesSuccess, FetchAddressesError);
            fetchAddressesTypeViewModel.InitObserver();
        }

        private const string tagFragment = "AddressesTypeBottomSheetFragment";
        /// <summary>
        /// The tag argument is overwritten with tagFragment. Any sheet already attached under that
        /// tag is removed in the same transaction. CommitAllowingStateLoss lets the commit proceed
        /// even after the host has saved its state.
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
            // The position is the adapter row and indexes items in the order the success handler
            // built them; ElementAt throws if it is past the end.
            var selection = items.ElementAt(position);
            OnItemClick?.Invoke(this, selection);
        }

        private void FetchAddressesSuccess(Core.Business.Dtos.Base.BaseResponse<System.Collections.Generic.IEnumerable<AddressTypeResponse>> response)
        {
            // Each response entry becomes one item, code to Id and description to Title, keeping
            // response order; a null Data makes ToList throw.
            this.items = response.Data.ToList().ConvertAll(x => new SelectionListItem { Id = x.AddressCode, Title = x.AddressDescription });
            UpdateData();
        }

        private void FetchAddressesError(Exception exception)
        {
            // The same message goes to the on-screen error and to any OnErrorMessage listener.
            ShowError(Resource.String.generic_api_error, exception.Message);
            OnErrorMessage?.Invoke(this, exception.Message);
        }
    }
}
