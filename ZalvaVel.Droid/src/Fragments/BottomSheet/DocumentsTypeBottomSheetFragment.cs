/*
 * Lists the document types in a text bottom sheet and hands the picked entry back to the caller.
 * OnStart wires row clicks and registers the fetch view model with its success and error
 * callbacks. A successful fetch maps each entry to a SelectionListItem and refreshes the list. A
 * click hides the sheet and raises OnItemClick with that row's item, while a failure shows a
 * generic error and forwards the exception text.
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
    public class DocumentsTypeBottomSheetFragment : BaseRecyclerBottomSheetFragment
    {
        /// <summary>
        /// Receives the whole SelectionListItem, Id and Title, of the tapped row.
        /// </summary>
        public EventHandler<SelectionListItem> OnItemClick;
        public EventHandler<string> OnErrorMessage;
        FetchDocumentsTypeViewModel fetchDocumentsTypeViewModel;

        public static DocumentsTypeBottomSheetFragment NewInstance()
        {
            var fragment = new DocumentsTypeBottomSheetFragment();
            return fragment;
        }

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            BottomSheetType = RecyclerViewType.Text;
            // The heading reuses the document-type hint string.
            title = AccountStrings.DocumentTypeHint;
        }

        public override void OnStart()
        {
            base.OnStart();
            // OnStart runs on every return to the foreground, so this handler is detached before
            // being attached; the view model registration made again replaces the earlier one.
            adapter.OnItemClick -= Adapter_OnItemClick;
            adapter.OnItemClick += Adapter_OnItemClick;

            fetchDocumentsTypeViewModel = GetViewModel(typeof(FetchDocumentsTypeViewModel)) as FetchDocumentsTypeViewModel;
            // Registration comes before InitObserver so both callbacks exist when observing
            // begins.
            this.ViewModelManager.AddViewModel(fetchDocumentsTypeViewModel, FetchDocumentsTypeSuccess, FetchDocumentsTypeError);
            fetchDocumentsTypeViewModel.InitObserver();
        }

        private const string tagFragment = "DocumentsTypeBottomSheetFragment";
        /// <summary>
        /// The caller's tag is discarded for tagFragment; removing a previous sheet under that tag
        /// and adding this one happen in a single transaction, committed even if state was already
        /// saved.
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
            // Row positions follow response order because items is not reordered; an out-of-range
            // position makes ElementAt throw.
            var selection = items.ElementAt(position);
            OnItemClick?.Invoke(this, selection);
        }

        private void FetchDocumentsTypeSuccess(Core.Business.Dtos.Base.BaseResponse<System.Collections.Generic.IEnumerable<DocumentTypeResponse>> response)
        {
            // Type code becomes Id and description becomes Title, one item per entry; a null Data
            // throws in ToList.
            this.items = response.Data.ToList().ConvertAll(x => new SelectionListItem { Id = x.DocumentTypeCode, Title = x.DocumentTypeDescription });
            UpdateData();
        }

        private void FetchDocumentsTypeError(Exception exception)
        {
            // Both the screen and OnErrorMessage listeners get the exception's message.
            ShowError(Resource.String.generic_api_error, exception.Message);
            OnErrorMessage?.Invoke(this, exception.Message);
        }
    }
}
