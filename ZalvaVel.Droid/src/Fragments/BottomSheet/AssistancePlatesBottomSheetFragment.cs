/*
 * Lets the user pick one of their vehicle plates from a text-style recycler bottom sheet fed by
 * AssistancePlatesViewModel. OnCreate sets the sheet type, the title and the PreferenceManager.
 * OnStart wires the adapter click and registers the view model's success and error callbacks
 * before starting its observer. On success the plates become SelectionListItems and the one stored
 * in preferences is marked selected. On a tap the sheet hides, the plate is saved to preferences
 * and OnItemClick carries its text. On error the inherited error state is shown and OnErrorMessage
 * carries the exception message.
 */
using Android.OS;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using System;
using System.Linq;

using ZalvaVel.Droid.ViewModels.Sync;
using ZalvaVel.Droid.ObservableViewModel;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.Fragments.BottomSheet
{
    /// <summary>
    /// Plates bottom sheet fragment.
    /// </summary>
    public class AssistancePlatesBottomSheetFragment : BaseRecyclerBottomSheetFragment
    {
        /// <summary>
        /// The view model.
        /// </summary>
        AssistancePlatesViewModel assistancePlatesViewModel;

        /// <summary>
        /// The preference manager.
        /// </summary>
        PreferenceManager preferenceManager;

        /// <summary>
        /// The on item click event handler.
        /// </summary>
        public EventHandler<string> OnItemClick;

        /// <summary>
        /// The on error event handler.
        /// </summary>
        public EventHandler<string> OnErrorMessage;

        /// <summary>
        /// News the instance.
        /// </summary>
        /// <returns>The instance.</returns>
        public static AssistancePlatesBottomSheetFragment NewInstance()
        {
            return new AssistancePlatesBottomSheetFragment();
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            BottomSheetType = RecyclerViewType.Text;
            preferenceManager = new PreferenceManager();
            title = CommonStrings.Plates;
        }

        public override void OnStart()
        {
            base.OnStart();

            // Edition
            adapter.OnItemClick -= Adapter_OnItemClick;
            // Removing before adding keeps a single subscription when OnStart runs again after the
            // sheet was stopped.
            adapter.OnItemClick += Adapter_OnItemClick;

            // Registering View Model
            assistancePlatesViewModel = GetViewModel(typeof(AssistancePlatesViewModel)) as AssistancePlatesViewModel;

            // The callbacks are registered before InitObserver is called, so they are in place
            // when the observer starts.
            ViewModelManager.AddViewModel(assistancePlatesViewModel, AssistancePlatesSuccess, AssistancePlatesError);
            assistancePlatesViewModel.InitObserver();
        }

        public override void Show(Android.Support.V4.App.FragmentManager manager, string tag)
        {
            // The passed tag is ignored; a fixed tag lets the next Show find any earlier instance
            // and remove it in the same transaction that adds this one.
            tag = "AssistancePlatesBottomSheet";
            var transaction = manager.BeginTransaction();
            var previusDialog = manager.FindFragmentByTag(tag);
            if (previusDialog != null)
                transaction.Remove(previusDialog);
            transaction.Add(this, tag);
            // Commits even after the host's state was saved, accepting that the change can be lost
            // if the host is restored.
            transaction.CommitAllowingStateLoss();
        }

        /// <summary>
        /// Handles the option selection.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="position">The selected position.</param>
        private void Adapter_OnItemClick(object sender, int position)
        {
            // Closing bottom sheet.
            bottomSheetBehavior.State = Android.Support.Design.Widget.BottomSheetBehavior.StateHidden;

            // The adapter position is taken as an index into items, so a tap reported as 1 yields
            // the second plate.
            var plate = items.ElementAt(position);

            // Save Plate
            preferenceManager.SavePlate(plate.Title);

            // Sending selected option to callers.
            OnItemClick?.Invoke(this, plate.Title);
        }

        private void AssistancePlatesSuccess(Core.Business.Dtos.Base.BaseResponse<System.Collections.Generic.IEnumerable<Core.Business.Dtos.VehicleItem>> response)
        {
            // Mapping remote list to SelectionListItem
            items = response.Data.ToList().ConvertAll((x) =>
            {
                return new SelectionListItem()
                {
                    Title = x.Plate,
                    DefaultImageResource = Resource.Drawable.bg_circle_blue_normal
                };
            });

            // Preselecting option
            string selectedPlate = preferenceManager.RetrievePlate();
            // Matches by exact plate text. With no stored plate or no match, nothing is
            // preselected, and if two items share the text only the first is marked.
            var selectedItem = items.FirstOrDefault(x => x.Title == selectedPlate);
            if (selectedItem != null)
                selectedItem.Selected = true;

            // Updating information.
            UpdateData();
        }

        private void AssistancePlatesError(Exception exception)
        {
            ShowError(Resource.Drawable.ic_menu_placas, exception.Message);

            // Sending selected option to callers.
            OnErrorMessage?.Invoke(this, exception.Message);
        }
    }
}
