/*
 * Booking form for external appointments that gets cities and professionals through a chain of
 * requests. FetchHeadquarters starts the chain with the member's contracts. ContractSuccess picks
 * one contract and stores its number, branch and plan, then requests the city-to-headquarters
 * dictionary with the member's document. ProcessHeadquarterResponse fills the city and headquarter
 * pickers from that dictionary, each defaulting to the first entry. FetchDataAfterLoadServices
 * then asks for professionals, reusing the stored contract and document fields, so the contract
 * step must finish first. The headquarter picker is hidden and the first headquarter of the city
 * is used.
 */
using System;
using System.Linq;
using Android.App;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ViewModels.Health;
using Android.Content.PM;
using ZalvaVel.Droid.Models;

namespace ZalvaVel.Droid.Activities.Appointments
{
    /// <summary>
    /// SingleTop reuses this instance when it is launched again while on top.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class CreateExternalAppointmentFormActivity : BaseCreateAppointementActivity
    {
        //Rf_introducir_caracteristicas-asistente_pedir_cita_externo-item_2-14
        private const string supplementalPlan = "PLAN COMPLEMENTARIO";
        private ContractViewModel contractViewModel;
        private CitySpecialitiesViewModel citySpecialitiesViewModel;
        private ExternalProfessionalViewModel externalProfessionalViewModel;

        private string contractNumber;
        private string planNumber;
        private string documentType;
        private string documentNumber;

        [InjectView(Resource.Id.locationLabelText)] protected Android.Widget.TextView LocationLabelText;
        [InjectView(Resource.Id.headquartersContainer)] protected Android.Widget.LinearLayout HeadquartersContainer;

        /// <summary>
        /// The availability screen opened after this form is the external one.
        /// </summary>
        protected override Type AvailableAppointmentsTypeActivity
        {
            get { return typeof(AvailableExternalAppointmentsActivity); }
        }

        protected override int LayoutResource
        {
            get
            {
                return Resource.Layout.activity_create_external_appointment_form_layout;
            }
        }

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            // View models are resolved before base.OnCreate so they exist before anything base
            // setup triggers.
            InitViewModel();
            base.OnCreate(savedInstanceState);
        }

        private void InitViewModel()
        {
            contractViewModel = GetViewModel(typeof(ContractViewModel)) as ContractViewModel;
            citySpecialitiesViewModel = GetViewModel(typeof(CitySpecialitiesViewModel)) as CitySpecialitiesViewModel;
            externalProfessionalViewModel = GetViewModel(typeof(ExternalProfessionalViewModel)) as ExternalProfessionalViewModel;
        }

        private void FetchContract()
        {
            // Progress is shown for the whole contract and city chain; ContractError replaces it
            // with an error state.
            StateLayout.ShowProgress();
            ViewModelManager.AddViewModel<BaseResponse<FamilyGroupContractResponse>>(contractViewModel, ContractSuccess, ContractError);
            contractViewModel.SetRequest(AppointmentModel.Member);
            contractViewModel.InitObserver();
        }

        void ContractError(Exception exception)
        {
            // Shows the generic error image with the exception's message.
            ShowErrorState(StateLayout, Resource.Drawable.ic_state_generic_error, exception.Message);
        }

        private void ContractSuccess(BaseResponse<FamilyGroupContractResponse> response)
        {
            // The contract fields must be set before FetchCitySpecialities reads them.
            SelectSupplementalPlanContract(response.Data);
            FetchCitySpecialities();
        }

        private void SelectSupplementalPlanContract(FamilyGroupContractResponse familyGroupContractResponse)
        {
            // Each pass stores the current contract, and a match on "PLAN COMPLEMENTARIO" (case
            // ignored) stores it and stops. With contracts "SALUD", "Plan Complementario X",
            // "DENTAL", the second wins; with no match, the last one's values remain; with none,
            // the fields are left unchanged.
            foreach (var contract in familyGroupContractResponse.HealthContracts)
            {
                if (contract.ProductName.Contains(supplementalPlan, StringComparison.OrdinalIgnoreCase))
                {
                    contractNumber = contract.ContractNumber;
                    Ramo = contract.CodigoRamo;
                    planNumber = contract.PlanNumber;
                    break;
                }

                contractNumber = contract.ContractNumber;
                Ramo = contract.CodigoRamo;
                planNumber = contract.PlanNumber;
            }
        }

        private void FetchCitySpecialities()
        {
            ViewModelManager.AddViewModel<BaseResponse<System.Collections.Generic.IDictionary<string, System.Collections.Generic.List<Headquarter>>>>(citySpecialitiesViewModel, HeadquartersAppointmenSuccess, HeadquartersAppointmenError);
            // The document type and number are kept in fields so FetchExternalProfessional sends
            // the same values.
            documentType = AppointmentModel.Member.DocumentType;
            documentNumber = AppointmentModel.Member.DocumentNumber;
            citySpecialitiesViewModel.SetRequest(documentType, documentNumber, Ramo, contractNumber);
            citySpecialitiesViewModel.InitObserver();
        }

        protected override void FetchDataAfterLoadServices()
        {
            StateLayout.ShowProgress();
            FetchExternalProfessional();
        }

        //Rf_introducir_caracteristicas-asistente_pedir_cita_externo-item_3-6
        private void FetchExternalProfessional()
        {
            ViewModelManager.AddViewModel<BaseResponse<System.Collections.Generic.IEnumerable<Professional>>>(externalProfessionalViewModel, ProfessionalsAppointmentSuccess, ProfessionalsAppointmentError);
            // City code and service come from the user's current picks, held by the base form.
            externalProfessionalViewModel.SetRequest(documentType, documentNumber, Ramo, contractNumber, planNumber, SelectedCity.CityCode, SelectedService);
            externalProfessionalViewModel.InitObserver();
        }

        protected override void FetchHeadquarters()
        {
            // The contract is fetched first because the city request needs its contract number and
            // branch.
            FetchContract();
        }

        //Rf_introducir_caracteristicas-asistente_pedir_cita_externo-item_3-2
        protected override void OnCityFieldSelected()
        {
            // A new city refreshes its headquarters, which in turn refreshes the service picker.
            UpdateHeadquartersSpinner();
        }

        protected override void ProcessHeadquarterResponse()
        {
            // Resets SelectedCity to the first city before ValidateCityPreference runs, and the
            // city shown is whatever SelectedCity is afterwards.
            var categories = LoadCities();

            ValidateCityPreference();

            SetTextStyle(CityValueText, SelectedCity.CityName, categories.Count());
            UpdateHeadquartersSpinner();

        }

        private System.Collections.Generic.ICollection<string> LoadCities()
        {
            // The first key is whichever the dictionary yields first; an empty dictionary makes
            // First throw.
            var categories = dictionary.Keys;

            // The city code is taken from the first headquarter listed under that city.
            SelectedCity = new ZalvaVel.Core.Business.Models.Appointments.CityModel
            {
                CityName = categories.First(),
                CityCode = dictionary[categories.First()].First().CityCode,
            };

            // Each city name becomes one picker item with that name as its title.
            CitiesBottom = categories.ToList().ConvertAll(x =>
            {
                return new ZalvaVel.Droid.Models.SelectionListItem
                {
                    Title = x
                };
            });
            return categories;
        }

        private void UpdateHeadquartersSpinner()
        {
            // SelectedCity.CityName must be a key of the dictionary; the first headquarter of that
            // city becomes the chosen one.
            headquarterList = dictionary[SelectedCity.CityName];
            AppointmentModel.Headquarter = headquarterList.First();

            headquartersBottom = headquarterList.ToList().ConvertAll(x =>
            {
                return new ZalvaVel.Droid.Models.SelectionListItem
                {
                    Title = x.Name
                };
            });

            // The service picker is refreshed only after a headquarter has been set on the model.
            UpdateServiceSpinner();
            SetTextStyle(HeadquarterValueText, AppointmentModel.Headquarter.Name, headquarterList.Count());
        }

        protected override void SetPolicyHints()
        {
            ProfessionalsMessageText.Text = AppointmentStrings.ProfessionalMessage;
        }

        protected override void SetLabels()
        {
            base.SetLabels();
            //Rf_introducir_caracteristicas-asistente_pedir_cita_externo-item_2-11
            LocationLabelText.Text = CommonStrings.Location;
            // The headquarter picker stays hidden, so users never choose one; the automatic first
            // headquarter is what gets used.
            HeadquartersContainer.Visibility = Android.Views.ViewStates.Gone;

            //Rf_introducir_caracteristicas-asistente_pedir_cita_externo-item_2-16
            //Rf_introducir_caracteristicas-asistente_pedir_cita_externo-item_3-8
            HeadquartersMessageText.Text = AppointmentStrings.ExternalAppointmentLocationMessage;
        }
    }
}
