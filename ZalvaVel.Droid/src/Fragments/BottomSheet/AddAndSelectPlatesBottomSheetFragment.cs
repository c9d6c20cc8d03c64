/*
 * Shows a bottom sheet that lists a caller-supplied set of VehicleItem plates in a single-column
 * RecyclerView, with an add-plate row beneath a title. NewInstance stores the title and list in
 * fields. OnCreateView injects the views, fills the texts and builds the adapter, and SetPlates
 * can push a new list later. Tapping a plate or the add row dismisses the sheet and then raises
 * OnPlateItemClick with the item, or OnCreatePlate.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Support.Design.Widget;
using ZalvaVel.Droid.ObservableViewModel;
using Android.OS;
using ZalvaVel.Droid.ViewModels.Sync;
using Android.Gms.Common;
using Android.Gms.Location;
using System.Collections.Generic;
using ZalvaVel.Droid.ViewModels.Assistance;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Droid.Adapters.Assistance;
using Android.Support.V7.Widget;
using ZalvaVel.Core.Resources;
using Com.Lilarcor.Cheeseknife;

namespace ZalvaVel.Droid.Fragments.BottomSheet
{
    /// <summary>
    /// Add and select plates bottom sheet fragment.
    /// </summary>
    public class AddAndSelectPlatesBottomSheetFragment : BottomSheetDialogFragment
    {
        /// <summary>
        /// Set by NewInstance or SetPlates and held only in memory, not in Arguments;
        /// SetRecyclerView hands this list to the adapter.
        /// </summary>
        private List<VehicleItem> plates;
        private string title;
        private GridLayoutManager layoutManager;
        private PlatesAdapter platesAdapter;
        /// <summary>
        /// Cheeseknife.Inject fills these fields from the inflated view in OnCreateView, so they
        /// are null before the view is created.
        /// </summary>
        [InjectView(Resource.Id.bottonSheetTitle)]
        TextView bottonSheetTitle;
        [InjectView(Resource.Id.bottonSheetItemsRecyclerView)]
        RecyclerView recyclerView;
        [InjectView(Resource.Id.add_plate_layout)]
        LinearLayout addPlateLayout;
        [InjectView(Resource.Id.add_plate_text)]
        TextView addPlateText;

        /// <summary>
        /// Carries the VehicleItem that the adapter reported as tapped.
        /// </summary>
        public event EventHandler<VehicleItem> OnPlateItemClick;
        public event EventHandler OnCreatePlate;
        public static AddAndSelectPlatesBottomSheetFragment NewInstance(string title, List<VehicleItem> plates)
        {
            var fragment = new AddAndSelectPlatesBottomSheetFragment();
            fragment.title = title;
            fragment.plates = plates;
            return fragment;
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_add_and_select_plates, container, false);
            Cheeseknife.Inject(this, view);
            bottonSheetTitle.Text = title;
            addPlateText.Text = MobilityStrings.AddPlate;
            addPlateLayout.Click += AddPlateLayout_Click;
            SetRecyclerView();
            return view;

        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            Cheeseknife.Reset(this);
        }

        /// <summary>
        /// Can be called before or after the view exists. Before, only the field changes and
        /// SetRecyclerView uses it later. After, the adapter exists and gets the new list through
        /// UpdateData.
        /// </summary>
        public void SetPlates(List<VehicleItem> plates)
        {
            this.plates = plates;

            if (platesAdapter != null)
            {
                platesAdapter.UpdateData(plates);
            }
        }

        private void SetRecyclerView()
        {
            // A span count of 1 makes the grid a one-column vertical list.
            layoutManager = new GridLayoutManager(this.Activity, 1);
            platesAdapter = new PlatesAdapter(plates);
            platesAdapter.OnItemClick += PlatesAdapter_OnItemClick;
            recyclerView.SetLayoutManager(layoutManager);
            recyclerView.SetAdapter(platesAdapter);
        }

        private void PlatesAdapter_OnItemClick(object sender, VehicleItem item)
        {
            // Dismisses first and then notifies; OnPlateItemClick is raised only when it has a
            // subscriber.
            Dismiss();
            OnPlateItemClick?.Invoke(this, item);
        }

        private void AddPlateLayout_Click(object sender, EventArgs e)
        {
            // Closes the sheet before notifying, in the same order as a plate tap.
            Dismiss();
            // OnCreatePlate is raised only when it has a subscriber.
            OnCreatePlate?.Invoke(this, e);
        }
    }
}
