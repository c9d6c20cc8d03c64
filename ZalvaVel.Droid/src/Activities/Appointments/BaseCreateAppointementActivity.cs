/*
 * Base screen for creating an appointment. It fills the insured-member labels from the
 * AppointmentModel passed in the intent, then drives a cascade of pickers in which choosing a
 * city, headquarter or service narrows what comes next. Derived classes fetch headquarters,
 * process the response and decide what to fetch once services are loaded. This class shows the
 * bottom-sheet pickers, routes every pick through one click handler keyed by the remembered field,
 * loads professionals and applies saved city, service and professional preferences. Searching
 * opens a date picker and forwards the model, with an optional Ramo, to the activity type the
 * subclass names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Fragments.Specialized;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Utilities;
using ZalvaVel.Droid.Utilities.StateLayout;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Health;

namespace ZalvaVel.Droid.Activities.Appointments
{
    public abstract class BaseCreateAppointementActivity : BaseActivity
    {
        /// <summary>
        /// Field identifiers stored in selectedField, so the single item-click handler knows which
        /// collection a bottom-sheet position indexes; only the headquarter value is visible to
        /// derived classes.
        /// </summary>
        protected const int headquarterField = 2;
        const int cityField = 1;
        const int serviceField = 3;
        const int professionalField = 4;

        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected IEnumerable<SelectionListItem> headquartersBottom;

        /// <summary>
        /// Indexed directly by the clicked bottom-sheet position for the headquarter field, so it
        /// must keep the order of the rows shown in that sheet.
        /// </summary>
        protected IEnumerable<Headquarter> headquarterList;
        protected CityModel SelectedCity;
        /// <summary>
        /// Headquarter response whose keys are treated as city names by ValidateCityPreference; set
        /// by HeadquartersAppointmenSuccess just before ProcessHeadquarterResponse runs.
        /// </summary>
        protected IDictionary<string, List<Headquarter>> dictionary;
        /// <summary>
        /// Rows for the city sheet; a clicked position is read back with ElementAt, and that row's
        /// Id becomes the city code and its Title the city name.
        /// </summary>
        protected IEnumerable<SelectionListItem> CitiesBottom;

        [InjectView(Resource.Id.stateLayout, false)]
        protected StateLayout StateLayout;

        [InjectView(Resource.Id.insuredLabelText, false)]
        protected TextView InsuredLabelText;

        [InjectView(Resource.Id.insuredValueText, false)]
        protected TextView InsuredValueText;

        [InjectView(Resource.Id.healthPlanText, false)]
        protected TextView HealthPlanText;

        [InjectView(Resource.Id.cityValueText, false)]
        protected TextView CityValueText;

        [InjectView(Resource.Id.headquarterValueText, false)]
        protected TextView HeadquarterValueText;

        [InjectView(Resource.Id.headquartersMessageText, false)]
        protected TextView HeadquartersMessageText;

        [InjectView(Resource.Id.serviceLabelText, false)]
        protected TextView ServiceLabelText;

        [InjectView(Resource.Id.serviceValueText, false)]
        protected TextView ServiceValueText;

        [InjectView(Resource.Id.professionalLabelText, false)]
        protected TextView ProfessionalLabelText;

        [InjectView(Resource.Id.professionalValueText, false)]
        protected TextView ProfessionalValueText;

        [InjectView(Resource.Id.professionalsMessageText, false)]
        protected TextView ProfessionalsMessageText;

        [InjectView(Resource.Id.searchButton, false)]
        protected CustomComponents.UI.CenterDrawableButton SearchButton;

        protected ProfessionalsAppointmentViewModel professionalsAppointmentViewModel;
        protected HeadquartersAppointmentViewModel headquartersAppointmentViewModel;
        protected AppointmentModel AppointmentModel;
        protected string SelectedService;

        protected abstract Type AvailableAppointmentsTypeActivity { get; }
        /// <summary>
        /// A list must hold more than this many items (two or more) to open a sheet or show the
        /// down arrow; appointmentsFromTime is the hour offset added to a searched date.
        /// </summary>
        const int moreItemsThanToShowArrow = 1;
        const int appointmentsFromTime = 1;
        /// <summary>
        /// Which picker is open; set just before a sheet is shown and read when one of its items is
        /// clicked.
        /// </summary>
        int selectedField;
        /// <summary>
        /// Professional models and their sheet rows are built in the same order, so a clicked
        /// position indexes professionalList directly.
        /// </summary>
        IEnumerable<Professional> professionalList;
        IEnumerable<SelectionListItem> servicesBottom;
        IEnumerable<SelectionListItem> professionalsBottom;

        /// <summary>
        /// Optional value forwarded with the search only when it is not null.
        /// </summary>
        protected string Ramo;

        #region Lifecycle

        /// <summary>
        /// Order matters: views are injected before SetLabels writes to them, and AppointmentModel,
        /// preferenceManager and both view models are set before SetLabels, SetHints and the
        /// subclass's FetchHeadquarters read them. The model is unparceled from the extra under
        /// SharedKeys.AppointmentBundle.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.AppointmentNew);
            AppointmentModel = ((AppointmentModelParcel)Intent.GetParcelableExtra(SharedKeys.AppointmentBundle)).Unparcel();
            preferenceManager = new PreferenceManager();

            professionalsAppointmentViewModel = GetViewModel(typeof(ProfessionalsAppointmentViewModel)) as ProfessionalsAppointmentViewModel;
            headquartersAppointmentViewModel = GetViewModel(typeof(HeadquartersAppointmentViewModel)) as HeadquartersAppointmentViewModel;

            SetLabels();
            SetHints();
            FetchHeadquarters();
        }

        /// <summary>
        /// Every menu item, including the toolbar up arrow, acts as back and is reported as
        /// handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();

            return true;
        }

        #endregion

        #region Events

        /// <summary>
        /// Opens a date picker seeded with the current time; the chosen date continues in
        /// DateDialog_OnSelectedDate.
        /// </summary>
        [InjectOnClick(Resource.Id.searchButton, false)]
        protected void OnSearchButtonClick(object sender, EventArgs args)
        {
            var dateDialog = DateDialogFragment.NewInstance(DateTime.Now, DateTime.Now);
            dateDialog.OnSelectedDate += DateDialog_OnSelectedDate;
            dateDialog.Show(SupportFragmentManager, null);
        }

        /// <summary>
        /// Virtual so derived screens can replace how the city picker opens; the sheet preselects
        /// the row whose title equals the city text currently shown.
        /// </summary>
        [InjectOnClick(Resource.Id.cityValueText, false)]
        protected virtual void OnCityFieldClick(object sender, EventArgs args)
        {
            ShowRecyclerBottomSheet(cityField, CityValueText.Text, Core.Resources.CommonStrings.City, CitiesBottom);
        }

        [InjectOnClick(Resource.Id.serviceValueText, false)]
        protected void OnServiceFieldClick(object sender, EventArgs args)
        {
            ShowRecyclerBottomSheet(serviceField, ServiceValueText.Text, Core.Resources.CommonStrings.Service, servicesBottom);
        }

        [InjectOnClick(Resource.Id.professionalValueText, false)]
        protected void OnProfessionalFieldClick(object sender, EventArgs args)
        {
            ShowRecyclerBottomSheet(professionalField, ProfessionalValueText.Text, AppointmentStrings.Professional, professionalsBottom);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Virtual so derived screens can change the texts; the insured name is the member's name
        /// and last name joined by a space.
        /// </summary>
        protected virtual void SetLabels()
        {
            TitleBar = AppointmentStrings.CreateInPersonAppointment;
            InsuredLabelText.Text = HealthStrings.Insured;
            InsuredValueText.Text = string.Format($"{AppointmentModel.Member.Name} {AppointmentModel.Member.LastName}");

            HealthPlanText.Text = AppointmentModel.Member.ContractPlanDescription;

            ServiceLabelText.Text = AppointmentStrings.Specialty;
            ProfessionalLabelText.Text = AppointmentStrings.Professional;
            SearchButton.Text = AppointmentStrings.AvailableSearch;
        }

        /// <summary>
        /// Does nothing when items is null or holds one item or none, so single-choice fields stay
        /// inert. The preselected row is the first whose title equals responseText, and FindIndex
        /// yields -1 when none matches. The field is recorded before showing so
        /// RecyclerBottomSheet_OnItemClick can dispatch the clicked position.
        /// </summary>
        protected void ShowRecyclerBottomSheet(int field, string responseText, string title, IEnumerable<SelectionListItem> items)
        {
            if(items is null || items.Count() <= moreItemsThanToShowArrow)
            {
                return;
            }

            selectedField = field;
            int selectedPosition = items
                .ToList()
                .FindIndex(x => x.Title == responseText);

            var bottomSheet = Fragments.BottomSheet.CommonRecyclerBottomSheetFragment.NewInstance(title, items, selectedPosition);
            bottomSheet.OnItemClick += RecyclerBottomSheet_OnItemClick;
            bottomSheet.Show(SupportFragmentManager, null);
        }

        protected abstract void OnCityFieldSelected();
        protected abstract void FetchDataAfterLoadServices();
        protected abstract void FetchHeadquarters();
        protected abstract void ProcessHeadquarterResponse();

        /// <summary>
        /// Shows progress, registers the success and error callbacks, builds the request from the
        /// current AppointmentModel and only then starts the observer; the success path ends in
        /// LoadProfessionals, which hides the progress again.
        /// </summary>
        protected virtual void FetchProfessionals()
        {
            StateLayout.ShowProgress();
            ViewModelManager.AddViewModel(professionalsAppointmentViewModel, ProfessionalsAppointmentSuccess, ProfessionalsAppointmentError);
            professionalsAppointmentViewModel.SetRequest(AppointmentModel);
            professionalsAppointmentViewModel.InitObserver();
        }

        /// <summary>
        /// Puts the down-arrow drawable on the right only when count exceeds one, marking the field
        /// as selectable, while 0 removes any drawable. For example, count 3 shows the arrow and
        /// count 1 does not.
        /// </summary>
        protected void SetTextStyle(TextView view, string value, int count)
        {
            var drawable = 0;
            if (count > moreItemsThanToShowArrow)
            {
                drawable = Resource.Drawable.icon_bottom_arrow;
            }

            view.SetCompoundDrawablesWithIntrinsicBounds(0, 0, drawable, 0);
            view.Text = value;
        }

        /// <summary>
        /// Refreshes the service picker for the current headquarter. With no service list it clears
        /// service, professional and their lists and drops both arrows. Otherwise it defaults to
        /// the first service, lets a saved service preference replace it, reapplies the saved city,
        /// shows the service name and lets the subclass fetch whatever depends on the service.
        /// </summary>
        protected void UpdateServiceSpinner()
        {
            var list = AppointmentModel.Headquarter.ServicesList;

            if (list is null)
            {
                AppointmentModel.Service = null;
                AppointmentModel.Professional = null;
                professionalList = null;
                servicesBottom = null;
                professionalsBottom = null;
                SetTextStyle(ServiceValueText, string.Empty, 0);
                SetTextStyle(ProfessionalValueText, string.Empty, 0);
                return;
            }

            AppointmentModel.Service = list.First();
            SelectedService = list.First().Id;

            servicesBottom = list
                 .ToList()
                 .ConvertAll(x => new SelectionListItem { Title = x.Name });

            ValidateServicePreference();
            ValidateCityPreference();
            SetTextStyle(ServiceValueText, AppointmentModel.Service.Name, AppointmentModel.Headquarter.ServicesList.Count());
            FetchDataAfterLoadServices();
        }
        #endregion

        #region Observers

        /// <summary>
        /// Builds the search time: a date whose day of year matches today's starts at the current
        /// hour and minute, any other date at midnight, and one hour is then added. For example,
        /// picking today at 14:37 gives 15:37, and picking another day gives 01:00 on that day.
        /// </summary>
        void DateDialog_OnSelectedDate(object sender, DateTime date)
        {
            AppointmentModel.Date = date.DayOfYear == DateTime.Now.DayOfYear
                ? date.Date.Add(new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, 0))
                : date.Date.Add(new TimeSpan(0, 0, 0));

            AppointmentModel.Date = AppointmentModel.Date.AddHours(appointmentsFromTime);

            // The model travels as a parcel; Ramo is added only when set, and then the activity
            // type chosen by the subclass opens.
            Bundle bundle = new Bundle();
            bundle.PutParcelable(SharedKeys.AppointmentBundle, new AppointmentModelParcel(AppointmentModel));
            if (Ramo != null)
                bundle.PutString(SharedKeys.BranchBundle, Ramo);
            IntentHelper.Navigate(ActionType.Activity, AvailableAppointmentsTypeActivity, bundle);
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.NewAppoiment, GoogleAnalyticsStrings.SearchAppointment, GoogleAnalyticsStrings.SearchAppointment);
        }

        /// <summary>
        /// Maps a clicked position back to the model for the field that opened the sheet, each case
        /// indexing the collection its rows were built from. A city pick saves the city name as a
        /// preference and hands off to the subclass; a headquarter pick cascades into the service
        /// refresh; a service pick records its id and refetches dependent data; a professional pick
        /// only updates the model and text.
        /// </summary>
        void RecyclerBottomSheet_OnItemClick(object sender, int position)
        {
            switch (selectedField)
            {
                case cityField:
                    var city = CitiesBottom.ElementAt(position);
                    SelectedCity = new CityModel { CityCode = city.Id, CityName = city.Title };
                    AppointmentModel.City = SelectedCity;
                    CityValueText.Text = SelectedCity.CityName;
                    preferenceManager.SaveHealthCity(SelectedCity.CityName);
                    OnCityFieldSelected();
                    break;
                case headquarterField:
                    AppointmentModel.Headquarter = headquarterList.ElementAt(position);
                    HeadquarterValueText.Text = AppointmentModel.Headquarter.Name;
                    UpdateServiceSpinner();
                    break;
                case serviceField:
                    AppointmentModel.Service = AppointmentModel.Headquarter.ServicesList.ElementAt(position);
                    ServiceValueText.Text = AppointmentModel.Service.Name;
                    SelectedService = AppointmentModel.Service.Id;
                    FetchDataAfterLoadServices();
                    break;
                case professionalField:
                    AppointmentModel.Professional = professionalList.ElementAt(position);
                    ProfessionalValueText.Text = AppointmentModel.Professional.Name;
                    break;
            }
        }

        void AlertDialog_OnCancelAlertDialog(object sender, DialogClickEventArgs eventargs)
        {
            ((Dialog)sender).Cancel();
        }

        #endregion

        #region Observables

        /// <summary>
        /// Defaults to the first professional, lets a saved preference replace it, builds the sheet
        /// rows and shows the arrow when there are two or more. Both paths end by showing content,
        /// which closes the progress started in FetchProfessionals.
        /// </summary>
        void LoadProfessionals()
        {
            // An empty response clears the professional and hides its arrow.
            if (!professionalList.Any())
            {
                AppointmentModel.Professional = null;
                professionalsBottom = null;
                SetTextStyle(ProfessionalValueText, string.Empty, 0);
                StateLayout.ShowContent();
                return;
            }

            AppointmentModel.Professional = professionalList.First();

            professionalsBottom = professionalList
                .ToList()
                .ConvertAll(x => new SelectionListItem { Title = x.Name });

            ValidateProfessionalPreference();
            SetTextStyle(ProfessionalValueText, AppointmentModel.Professional.Name, professionalList.Count());
            StateLayout.ShowContent();
        }

        /// <summary>
        /// Replaces the service only when a saved id matches a service of the current headquarter;
        /// otherwise the current choice stays.
        /// </summary>
        void ValidateServicePreference()
        {
            var serviceId = preferenceManager.RetrieveHealthService();
            if(!string.IsNullOrEmpty(serviceId) && AppointmentModel.Headquarter.ServicesList?.FirstOrDefault(x => x.Id == serviceId) is Core.Business.Dtos.Service service)
            {
                AppointmentModel.Service = service;
            }
        }
        /// <summary>
        /// Matches the saved id against DocumentNumber; a saved id with no match falls back to the
        /// first professional, and no saved id leaves the choice unchanged.
        /// </summary>
        void ValidateProfessionalPreference()
        {
            var professionalId = preferenceManager.RetrieveHealthProfessional();
            if(!string.IsNullOrEmpty(professionalId))
            {
                if(professionalList.FirstOrDefault(x => x.DocumentNumber == professionalId) is Professional professional)
                {
                    AppointmentModel.Professional = professional;
                }
                else
                {
                    AppointmentModel.Professional = professionalList.First();
                }
            }
        }
        #endregion
        #region UI

        /// <summary>
        /// Two specific plan codes get the hints from SetPbsHints; every other plan defers to the
        /// subclass's SetPolicyHints.
        /// </summary>
        void SetHints()
        {
            var planCode = AppointmentModel.AppointmentType.PlanCode;

            if (planCode == "MOVILEPSPOS" ||
                planCode == "MOVILEPSODONTOLOGIA")
            {
                SetPbsHints();
            }
            else
            {
                SetPolicyHints();
            }
        }

        void SetPbsHints()
        {
            HeadquartersMessageText.Text = AppointmentStrings.EPSLocationMessage;
            ProfessionalsMessageText.Text = AppointmentStrings.EPSProfessionalMessage;
        }

        protected abstract void SetPolicyHints();
        #endregion

        #region ObservableError and Success
        /// <summary>
        /// Both error callbacks replace the content with an error state showing the exception
        /// message.
        /// </summary>
        protected void HeadquartersAppointmenError(Exception exception)
        {
            ShowErrorState(StateLayout, Resource.Drawable.wrong, exception.Message);
        }

        /// <summary>
        /// Stores the data before the subclass processes it, because ProcessHeadquarterResponse and
        /// ValidateCityPreference read the dictionary field.
        /// </summary>
        protected void HeadquartersAppointmenSuccess(BaseResponse<IDictionary<string, List<Headquarter>>> response)
        {
            dictionary = response.Data;
            ProcessHeadquarterResponse();
        }

        protected void ProfessionalsAppointmentError(Exception exception)
        {
            ShowErrorState(StateLayout, Resource.Drawable.wrong, exception.Message);
        }

        /// <summary>
        /// Stores the list before LoadProfessionals reads it.
        /// </summary>
        protected void ProfessionalsAppointmentSuccess(BaseResponse<IEnumerable<Professional>> response)
        {
            professionalList = response.Data;
            LoadProfessionals();
        }
        #endregion
        #region city preference
        /// <summary>
        /// When the saved city name equals a dictionary key, SelectedCity takes that key as its
        /// name and the city code of the first headquarter listed under it. It iterates dictionary,
        /// so it must run after the headquarters response has arrived.
        /// </summary>
        protected void ValidateCityPreference()
        {
            var cityName = preferenceManager.RetrieveHealthCity();
            if (!string.IsNullOrEmpty(cityName))
            {
                foreach (var item in dictionary)
                {
                    if (item.Key.Equals(cityName))
                    {
                        var cityItem = CitiesBottom.ToList().Find(x => x.Title == cityName);
                        SelectedCity = new CityModel { CityCode = item.Value.First().CityCode, CityName = item.Key };
                    }
                }
            }

        }
        #endregion
    }
}
