/*
 * Shows the departments as a text list in a bottom sheet sorted by title, with any entry whose
 * code matches a preset department code marked as selected. Starting the sheet wires row clicks
 * and registers the fetch view model with success and error callbacks. On success, the list is
 * rebuilt, sorted, marked and refreshed. A click hides the sheet and raises OnItemClick with the
 * item at that row, and a failure reports the exception text.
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
    public class DepartmentsBottomSheetFragment : BaseRecyclerBottomSheetFragment
    {
        public EventHandler<SelectionListItem> OnItemClick;
        public EventHandler<string> OnErrorMessage;
        FetchDepartmentsViewModel fetchDepartmentsViewModel;
        /// <summary>
        /// Starts empty, not null, so marking in FetchDepartmentsSuccess still runs and then
        /// matches only items whose Id is an empty string.
        /// </summary>
        private string departmentCode = string.Empty;

        public static DepartmentsBottomSheetFragment NewInstance()
        {
            var fragment = new DepartmentsBottomSheetFragment();
            return fragment;
        }

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            BottomSheetType = RecyclerViewType.Text;
            title = UpdateDataStrings.Department;
        }

        /// <summary>
        /// Read only when the fetch result arrives, so it must be set before then for the mark to
        /// appear; passing null turns marking off.
        /// </summary>
        public void SetDepartmentCode(string departmentCode)
        {
            this.departmentCode = departmentCode;
        }

        public override void OnStart()
        {
            base.OnStart();
            // Runs on every OnStart; the handler is detached before it is attached, and registering
            // the view model again replaces its earlier registration, if the sheet restarts.
            adapter.OnItemClick -= Adapter_OnItemClick;
            adapter.OnItemClick += Adapter_OnItemClick;

            fetchDepartmentsViewModel = GetViewModel(typeof(FetchDepartmentsViewModel)) as FetchDepartmentsViewModel;
            // Callbacks are registered before InitObserver so they are in place when observing
            // starts.
            this.ViewModelManager.AddViewModel(fetchDepartmentsViewModel, FetchDepartmentsSuccess, FetchDepartmentsError);
            fetchDepartmentsViewModel.InitObserver();
        }

        private const string tagFragment = "DepartmentsBottomSheetFragment";
        /// <summary>
        /// Whatever tag the caller passes is replaced by tagFragment, and a sheet already under
        /// that tag is removed before this one is added.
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
            // Positions refer to the title-sorted order, because items is the ordered sequence
            // built on success.
            var selection = items.ElementAt(position);
            OnItemClick?.Invoke(this, selection);
        }

        private void FetchDepartmentsSuccess(Core.Business.Dtos.Base.BaseResponse<System.Collections.Generic.IEnumerable<DepartmentResponse>> response)
        {
            // Codes map to Id and descriptions to Title. OrderBy uses the default string
            // comparison on Title, so an entry titled "Antioquia" comes before one titled "Boyacá"
            // whatever order the response had.
            this.items = response.Data.ToList().ConvertAll(x => new SelectionListItem { Id = x.DepartmentCode, Title = x.DepartmentDescription }).OrderBy(x => x.Title);

            if(this.departmentCode != null)
            {
                // Equality is an exact string match: every item sharing the code is marked, and a
                // code with no match marks nothing. The ordered sequence yields the same item
                // objects each time, so the flags persist.
                var selectedDepartment = items.Where(x => x.Id == this.departmentCode);
                foreach(var department in selectedDepartment)
                {
                    department.Selected = true;
                }
            }

            UpdateData();
        }

        private void FetchDepartmentsError(Exception exception)
        {
            // The message is shown on screen and also passed to OnErrorMessage.
            ShowError(Resource.String.generic_api_error, exception.Message);
            OnErrorMessage?.Invoke(this, exception.Message);
        }
    }
}
