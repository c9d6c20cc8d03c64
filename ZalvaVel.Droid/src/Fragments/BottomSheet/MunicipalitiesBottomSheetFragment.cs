/*
 * Shows a bottom sheet listing the municipalities of one department and reports the one the user
 * picks. NewInstance puts the department code into the fragment arguments, and OnStart reads it
 * back. OnStart then wires the adapter click and registers the fetch view model with its success
 * and error callbacks before starting its observer. On success the response becomes selection
 * items sorted by title, items matching the code given to SetMunicipalityCode are flagged, and the
 * base list is refreshed. A tap hides the sheet and raises OnItemClick; a fetch error shows an
 * error state and raises OnErrorMessage.
 */
using System;
using System.Linq;
using Android.OS;
using Android.Support.Design.Widget;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ReferenceListsService;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ViewModels.ReferenceLists;

namespace ZalvaVel.Droid.Fragments.BottomSheet
{
    public class MunicipalitiesBottomSheetFragment : BaseRecyclerBottomSheetFragment
    {
        public EventHandler<Models.SelectionListItem> OnItemClick;
        public EventHandler<string> OnErrorMessage;
        private FetchMunicipalitiesViewModel fetchMunicipalitiesViewModel;
        /// <summary>
        /// Bundle key under which NewInstance stores the department code and OnStart reads it.
        /// </summary>
        private const string DepartmentCodeBundle = "BottonSheetDepartmentCode";
        /// <summary>
        /// Compared against each item's Id when data arrives, so SetMunicipalityCode only marks an
        /// item if it is called before FetchMunicipalitiesSuccess runs.
        /// </summary>
        string municipalityCode = string.Empty;
        const string tagFragment = "MunicipalitiesBottomSheetFragment";

        public static MunicipalitiesBottomSheetFragment NewInstance(string departmentCode)
        {
            Bundle bundle = new Bundle();
            bundle.PutString(DepartmentCodeBundle, departmentCode);

            MunicipalitiesBottomSheetFragment fragment = new MunicipalitiesBottomSheetFragment();
            fragment.Arguments = bundle;

            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            BottomSheetType = RecyclerViewType.Text;
            title = UpdateDataStrings.Municipality;
        }

        public override void OnStart()
        {
            base.OnStart();

            // A missing argument yields an empty string, which is still passed on as the request.
            var departmentCode = Arguments.GetString(DepartmentCodeBundle, string.Empty);

            // Removing the handler before adding it keeps exactly one subscription when OnStart
            // runs again, so a single tap raises OnItemClick once.
            adapter.OnItemClick -= Adapter_OnItemClick;
            adapter.OnItemClick += Adapter_OnItemClick;
            fetchMunicipalitiesViewModel = GetViewModel(typeof(FetchMunicipalitiesViewModel)) as FetchMunicipalitiesViewModel;
            ViewModelManager.AddViewModel(fetchMunicipalitiesViewModel, FetchMunicipalitiesSuccess, FetchMunicipalitiesError);
            fetchMunicipalitiesViewModel.SetRequest(departmentCode);
            fetchMunicipalitiesViewModel.InitObserver();
        }

        public override void Show(Android.Support.V4.App.FragmentManager manager, string tag)
        {
            // The caller's tag is ignored, and any sheet already added under this fixed tag is
            // removed first, so a new Show replaces it rather than stacking a second one.
            tag = tagFragment;
            var transaction = manager.BeginTransaction();
            var prev = manager.FindFragmentByTag(tag);

            if (prev != null)
            {
                transaction.Remove(prev);
            }
            transaction.Add(this, tag);
            transaction.CommitAllowingStateLoss();
        }

        private void Adapter_OnItemClick(object sender, int position)
        {
            bottomSheetBehavior.State = BottomSheetBehavior.StateHidden;
            // The position indexes the title-sorted sequence built in FetchMunicipalitiesSuccess.
            var item = items.ElementAt(position);
            OnItemClick?.Invoke(this, item);
        }

        public void SetMunicipalityCode(string municipalityCode)
        {
            this.municipalityCode = municipalityCode;
        }

        void FetchMunicipalitiesSuccess(BaseResponse<System.Collections.Generic.IEnumerable<MunicipalityResponse>> response)
        {
            // ConvertAll creates the item objects once, and OrderBy only reorders those same
            // objects each time it is enumerated, so the Selected flags set below persist; titles
            // "Zeta" and "Alfa" list as Alfa, then Zeta.
            items = response.Data
                .ToList()
                .ConvertAll(x => new Models.SelectionListItem { Id = x.MunicipalityCode, Title = x.MunicipalityDescription })
                .OrderBy(x => x.Title);

            if (municipalityCode != null)
            {
                foreach (var item in items.Where(x => x.Id == municipalityCode))
                {
                    item.Selected = true;
                }
            }
            UpdateData();
        }

        void FetchMunicipalitiesError(Exception exception)
        {
            // Shows the connection-error image with the exception text in the sheet, then passes
            // the same text to any OnErrorMessage subscriber.
            ShowError(Resource.Drawable.ErrorConexion, exception.Message);
            OnErrorMessage?.Invoke(this, exception.Message);
        }
    }
}
