/*
 * Android screen that lists cities fetched through a view model and opens the next screen for the
 * city the user taps. OnCreate binds the views, builds a bank-type directory request, hands it to
 * the view model with success and error callbacks, and shows a progress state. On success the
 * cities are stored, turned into list items and shown. On error the action bar title is cleared
 * and the exception message is shown as an empty state.
 */
using System;
using Android.App;
using Android.OS;
using Android.Content.PM;
using ZalvaVel.Core.Resources;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Droid.ViewModels.Directory;
using System.Collections.Generic;
using ZalvaVel.Core.Business.Enumerations;
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Droid.CustomComponents;
using ZalvaVel.Droid.Adapters;
using ZalvaVel.Droid.Models;
using System.Linq;
using ZalvaVel.Droid.Models.Enumerations;
using Android.Content;

namespace ZalvaVel.Droid.Activities.Directories
{
	[Activity(
		ScreenOrientation = ScreenOrientation.Portrait,
		LaunchMode = global::Android.Content.PM.LaunchMode.SingleTop)]
    public class CitiesListActivity : BaseActivity
    {
		FetchCitiesViewModel fetchCitiesViewModel;
		/// <summary>
		/// Null until FetchCitiesSuccess runs; CitiesToItemList and Adapter_OnItemClick both read
		/// it, and the item at each adapter position is the city at the same index.
		/// </summary>
		IEnumerable<CompoundValue> cities;
		GenericListAdapter<SelectionListItem> adapter;
        DirectoryRequestWrapper directoryRequestWrapper;
		CompoundValue selectedCity;

		[InjectView(Resource.Id.recyclerView)]
		RecyclerView recyclerView;
		
		[InjectView(Resource.Id.stateLayout)]
		Utilities.StateLayout.View.StateLayout stateLayout;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_cities_list;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Cheeseknife.Inject(this);
            TitleBar = MenuStrings.OfficesTitle;
            // Must be built before InitViewModels, which passes it to the view model through
            // SetRequest.
            directoryRequestWrapper = new DirectoryRequestWrapper() { Type = ServiceType.Bank };
            InitViewModels();

            // Progress stays visible until one of the fetch callbacks switches the layout to
            // content or empty.
            stateLayout.ShowProgress();
        }

        /// <summary>
        /// Every menu item, not just the home button, is handled as back navigation and returns
        /// true.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            this.OnBackPressed();
            this.Finish();
            return true;
        }

		private void InitViewModels()
		{
			fetchCitiesViewModel = GetViewModel(typeof(FetchCitiesViewModel)) as FetchCitiesViewModel;
			ViewModelManager.AddViewModel<BaseResponse<IEnumerable<CompoundValue>>>(fetchCitiesViewModel, FetchCitiesSuccess, FetchCitiesError);

            fetchCitiesViewModel.SetRequest(directoryRequestWrapper);
			// Called after SetRequest so the observer starts with the bank request already set.
			fetchCitiesViewModel.InitObserver();
		}
		private void LoadContent()
		{
			adapter = new GenericListAdapter<SelectionListItem>(this, RecyclerViewType.VerticalList, CitiesToItemList());
			adapter.OnItemClick += Adapter_OnItemClick;

			recyclerView.AddItemDecoration(new SimpleDividerItemDecoration48dp(this, Resource.Color.gray_light));
			recyclerView.SetLayoutManager(new LinearLayoutManager(this));
			recyclerView.SetAdapter(adapter);
		}

		private List<SelectionListItem> CitiesToItemList()
		{
			var serviceList = new List<SelectionListItem>();

			// Select keeps the order of cities, so list position 2 shows the third city's name;
			// the empty list above is replaced.
			serviceList = cities.Select(x => { return new SelectionListItem() { Title = x.Name }; }).ToList();

			return serviceList;
		}

		void ShowEmptyState(string message)
		{
			stateLayout.SetEmptyImageResource(Resource.Drawable.empty_state_icon);
			stateLayout.SetEmptyText(message);
			stateLayout.ShowEmpty();
		}

        private void Adapter_OnItemClick(object sender, int position)
        {
            // Uses the click position as an index into cities, relying on the order kept in
            // CitiesToItemList.
            selectedCity = cities.ElementAt(position);
            Bundle bundle = new Bundle();
            bundle.PutString(SharedKeys.SelectedCity, selectedCity.Name);
            IntentHelper.Navigate(ActionType.Activity, typeof(OfficeTypeFromCityActivity), bundle);
		}

		private void FetchCitiesError(Exception exception)
		{
			SupportActionBar.Title = string.Empty;
			ShowEmptyState(exception.Message);
		}

		private void FetchCitiesSuccess(BaseResponse<IEnumerable<CompoundValue>> response)
		{
			cities = response.Data;
			// LoadContent runs before ShowContent so the list is filled by the time it becomes
			// visible.
			LoadContent();
			stateLayout.ShowContent();
        }
    }
}
