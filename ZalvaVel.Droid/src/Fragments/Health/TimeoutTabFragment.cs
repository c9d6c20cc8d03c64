/*
 * Lists a city's timeout headquarters in a recycler view, filtered by a service chosen in a
 * spinner. Each time the view state is restored, a services request goes through one of two
 * view-model kinds, chosen by whether serviceCount is even. A successful reply fills and shows the
 * spinner, and a failure shows the message in the empty state. Picking a service starts a
 * headquarters request through the headquarters view-model kind of the same pair, and its data
 * fills the list. cityId and serviceCount are kept across recreation in the saved state bundle.
 */
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Droid.Adapters;
using ZalvaVel.Droid.CustomComponents;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Utilities;
using ZalvaVel.Droid.ViewModels.Timeout;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Droid.Fragments.Health
{
    class TimeoutTabFragment : BaseFragment
    {
        /// <summary>
        /// Keys under which cityId and serviceCount are written in OnSaveInstanceState and read
        /// back on recreation.
        /// </summary>
        private const string SaveCityId = "cityId";
        private const string SaveServiceCount = "serviceCount";

        #region Attributes

        /// <summary>
        /// Rebuilt from each services response; the spinner adapter holds the same items that
        /// Spinner_ItemSelected looks up by position.
        /// </summary>
        private List<SpinnerItem> serviceItemsSpinner;

        /// <summary>
        /// Two pairs of view models: an instance uses only the plain pair or only the FirstTime
        /// pair, chosen by the parity of serviceCount.
        /// </summary>
        private TimeoutHeadquartersViewModel headquartersViewModel;
        private TimeoutFirstTimeHeadquartersViewModel firstTimeHeadquartersViewModel;
        private TimeoutServicesViewModel servicesViewModel;
        private TimeoutFirstTimeServicesViewModel secondServicesViewModel;

        private SpinnerAdapter typesAdapter;
        private Adapters.Health.TimeoutAdapter timeoutAdapter;

        private string cityId;
        /// <summary>
        /// Only its parity is used: 0 or 4 choose the plain services and headquarters view models,
        /// while 1 or 3 choose the FirstTime ones.
        /// </summary>
        private int serviceCount;

        [InjectView(Resource.Id.fragment_spinner)]
        private Spinner servicesSpinner;

        [InjectView(Resource.Id.cardview_list)]
        private RecyclerView timeoutRecyclerView;

        [InjectView(Resource.Id.state_layout)]
        private Utilities.StateLayout.View.StateLayout stateLayout;

        #endregion

        /// <summary>
        /// cityId and serviceCount are set as plain fields, not arguments. After the system
        /// recreates the fragment, both are restored from saved state.
        /// </summary>
        public static TimeoutTabFragment NewInstance(CompoundValue city, int itemPosition)
        {
            TimeoutTabFragment timeoutTabFragment = new TimeoutTabFragment();
            timeoutTabFragment.cityId = city.Id;
            timeoutTabFragment.serviceCount = itemPosition;
            return timeoutTabFragment;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_timeout_tab, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            Cheeseknife.Inject(this, view);

            if (savedInstanceState != null)
            {
                // Restored here, before the parity check below, so a recreated fragment attaches
                // the same selection handler as before; the current field value is the fallback
                // when the key is absent.
                serviceCount = savedInstanceState.GetInt(SaveServiceCount, serviceCount);
            }

            // Starts empty and gets its items in ShowServicesResults.
            typesAdapter = new SpinnerAdapter(Activity, new List<SpinnerItem>(), "");
            servicesSpinner.Adapter = typesAdapter;
            // The handler is fixed once per view, so the headquarters request always comes from
            // the same pair as the services request started in OnViewStateRestored.
            if (GetValueToPosition(serviceCount))
            {
                servicesSpinner.ItemSelected += Spinner_ItemSelected;
            }
            else
            {
                servicesSpinner.ItemSelected += Spinner_FirstTimeItemSelected;
            }
            // Stays hidden until a services response arrives.
            servicesSpinner.Visibility = ViewStates.Gone;

            // Created without data; ShowHeadquartersResults supplies the rows.
            timeoutAdapter = new Adapters.Health.TimeoutAdapter(Activity, null);
            timeoutRecyclerView.SetLayoutManager(new LinearLayoutManager(Activity));
            timeoutRecyclerView.AddItemDecoration(new SimpleDividerItemDecoration48dp(Activity));
            timeoutRecyclerView.SetAdapter(timeoutAdapter);
        }

        public override void OnViewStateRestored(Bundle savedInstanceState)
        {
            base.OnViewStateRestored(savedInstanceState);

            if (savedInstanceState != null)
            {
                // OnViewStateRestored runs after OnViewCreated, so cityId is back in place before
                // the services request below uses it.
                cityId = savedInstanceState?.GetString(SaveCityId);
            }

            // Runs on every view restoration, including first creation with a null bundle, so each
            // new view issues a fresh services request.
            if (GetValueToPosition(serviceCount))
            {
                startServicesViewModel();
            }
            else
            {
                startFirstTimeServicesViewModel();
            }
            
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutString(SaveCityId, cityId);
            outState.PutInt(SaveServiceCount, serviceCount);
        }

        private void ServicesSuccess(BaseResponse<IEnumerable<CompoundValue>> response)
        {
            ShowServicesResults(response.Data);
        }

        private void ServicesError(Exception exception)
        {
            ShowError(exception.Message);
        }

        private void HeadquartersSuccess(BaseResponse<IEnumerable<TimeoutHeadquarter>> response)
        {
            ShowHeadquartersResults(response.Data);
        }

        private void HeadquartersError(Exception exception)
        {
            ShowError(exception.Message);
        }

        /// <summary>
        /// True for even values, including zero and negative even values; -1 % 2 is -1 in C#, so
        /// odd negatives give false.
        /// </summary>
        private bool GetValueToPosition(int serviceCount)
        {
            if (serviceCount % 2 == 0)
                return true;
            return false;
        }

        private void startServicesViewModel()
        {
            // Progress stays visible until ServicesSuccess or ServicesError changes the state
            // layout; callbacks are registered before the request is set and the observer started.
            stateLayout.ShowProgress();
            servicesViewModel = GetViewModel(typeof(TimeoutServicesViewModel)) as TimeoutServicesViewModel;
            ViewModelManager.AddViewModel(servicesViewModel, ServicesSuccess, ServicesError);
            servicesViewModel.SetRequest(cityId);
            servicesViewModel.InitObserver();
        }

        private void startFirstTimeServicesViewModel()
        {
            stateLayout.ShowProgress();
            secondServicesViewModel = GetViewModel(typeof(TimeoutFirstTimeServicesViewModel)) as TimeoutFirstTimeServicesViewModel;
            ViewModelManager.AddViewModel(secondServicesViewModel, ServicesSuccess, ServicesError);
            secondServicesViewModel.SetRequest(cityId);
            secondServicesViewModel.InitObserver();
        }

        private void ShowHeadquartersResults(IEnumerable<TimeoutHeadquarter> timeoutsheadquarters)
        {
            timeoutAdapter.UpdateData(timeoutsheadquarters);
            // The list is updated before the content view replaces the progress indicator.
            stateLayout.ShowContent();
        }

        private void ShowServicesResults(IEnumerable<CompoundValue> response)
        {
            // An empty response shows the empty state, and no headquarters request is made
            // because no item can be selected.
            serviceItemsSpinner = response.ToList().ConvertAll(x => new SpinnerItem
            {
                Id = x.Id,
                Title = x.Name
            });

            typesAdapter.UpdateData(serviceItemsSpinner);

            // The spinner is made visible even when the list is empty, alongside the empty state.
            servicesSpinner.Visibility = ViewStates.Visible;

            if (!serviceItemsSpinner.Any())
            {
                stateLayout.SetEmptyImageResource(Resource.Drawable.state_empty_timeouts);
                stateLayout.ShowEmpty();
            }
        }

        private void ShowError(string message)
        {
            // Errors reuse the empty state, with the exception message as its text.
            stateLayout.SetEmptyImageResource(Resource.Drawable.state_empty_timeouts);
            stateLayout.SetEmptyText(message);
            stateLayout.ShowEmpty();
        }

        private void Spinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // The position indexes the adapter's current items, so the selected Id belongs to the
            // latest services response.
            SpinnerItem selectedItem = typesAdapter.GetItemAtPosition(e.Position);

            stateLayout.ShowProgress();

            // Each selection fetches a view model again and registers its callbacks anew before
            // sending cityId and the service Id.
            headquartersViewModel = GetViewModel(typeof(TimeoutHeadquartersViewModel)) as TimeoutHeadquartersViewModel;
            ViewModelManager.AddViewModel(headquartersViewModel, HeadquartersSuccess, HeadquartersError);
            headquartersViewModel.SetRequest(cityId, selectedItem.Id);
            headquartersViewModel.InitObserver();
        }

        private void Spinner_FirstTimeItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            SpinnerItem selectedItem = typesAdapter.GetItemAtPosition(e.Position);

            stateLayout.ShowProgress();

            // Same flow as Spinner_ItemSelected, but through the FirstTime headquarters view
            // model, used when serviceCount is odd.
            firstTimeHeadquartersViewModel = GetViewModel(typeof(TimeoutFirstTimeHeadquartersViewModel)) as TimeoutFirstTimeHeadquartersViewModel;
            ViewModelManager.AddViewModel(firstTimeHeadquartersViewModel, HeadquartersSuccess, HeadquartersError);
            firstTimeHeadquartersViewModel.SetRequest(cityId, selectedItem.Id);
            firstTimeHeadquartersViewModel.InitObserver();
        }
    }
}
