/*
 * The virtual-appointment creation form. It follows this order: fetch headquarters, update
 * services, fetch cities for the chosen headquarter and service, then fetch professionals. The
 * user does not pick the headquarter; the first entry under the first key of dictionary is
 * assigned. When cities arrive, the first one is selected, the bottom selection list is filled,
 * and professionals are fetched. Picking another city fetches professionals again.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.ViewModels.Health;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using ZalvaVel.Droid.Models;
using Newtonsoft.Json.Linq;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Core.Business.Exceptions;

namespace ZalvaVel.Droid.Activities.Appointments
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleInstance)]
    public class CreateVirtualAppointmentFormActivity : BaseCreateAppointementActivity
    {

        [InjectView(Resource.Id.cityLabel)]
        TextView cityLabel;

        [InjectView(Resource.Id.cityMessageText)]
        TextView cityMessageText;

        protected override Type AvailableAppointmentsTypeActivity => typeof(AvailableVirtualAppointmentsActivity);

        protected override int LayoutResource => Resource.Layout.create_virtual_appointment_form_layout;

        private VirtualHeadquartersViewModel virtualHeadquartersAppointmentViewModel;
        private CitiesForProfessionalViewModel citiesForProfessionalViewModel;

        protected override void SetLabels()
        { 
            base.SetLabels();

            TitleBar = AppointmentStrings.CreateVirtualAppointment;

            cityLabel.Text = AppointmentStrings.CityLabel;
            cityMessageText.Text = AppointmentStrings.CityMessageLabel;
        }

        protected override void FetchHeadquarters()
        {
            // Progress is shown before the request is started by InitObserver.
            StateLayout.ShowProgress();

            virtualHeadquartersAppointmentViewModel = GetViewModel(typeof(VirtualHeadquartersViewModel)) as VirtualHeadquartersViewModel;
            ViewModelManager.AddViewModel(virtualHeadquartersAppointmentViewModel, HeadquartersAppointmenSuccess, HeadquartersAppointmenError);
            virtualHeadquartersAppointmentViewModel.SetRequest(AppointmentModel);
            virtualHeadquartersAppointmentViewModel.InitObserver();
        }

        protected override void SetPolicyHints()
        {
            ProfessionalsMessageText.Text = AppointmentStrings.ProfessionalMessage;
        }

        protected override void ProcessHeadquarterResponse()
        {
            // The headquarter is set before the service spinner updates, because
            // FetchDataAfterLoadServices later reads AppointmentModel.Headquarter.Id.
            SetVirtualHeadquarter();
            UpdateServiceSpinner();
        }

        private void SetVirtualHeadquarter()
        {
            ICollection<string> keys = dictionary.Keys;
            // Takes the first key and the first headquarter in its list; an empty dictionary or an
            // empty list makes First throw InvalidOperationException.
            AppointmentModel.Headquarter = dictionary[keys.First()].First();
        }

        protected override void FetchDataAfterLoadServices()
        {
            StateLayout.ShowProgress();

            citiesForProfessionalViewModel = GetViewModel(typeof(CitiesForProfessionalViewModel)) as CitiesForProfessionalViewModel;
            // Here the request is set before the view model is added, unlike the headquarters
            // fetch; in both, InitObserver comes last.
            citiesForProfessionalViewModel.SetRequest(AppointmentModel.Headquarter.Id, AppointmentModel.Service.Id);
            ViewModelManager.AddViewModel(citiesForProfessionalViewModel, OnCitiesSuccess, OnCitiesError);
            citiesForProfessionalViewModel.InitObserver();
        }

        private void OnCitiesSuccess(BaseResponse<IEnumerable<CityModel>> response)
        {
            // The first city returned becomes the selection; an empty result makes First throw.
            CityModel city = response.Data.First();
            SelectedCity = city;

            // Each city becomes a selection item with CityCode as Id and CityName as Title.
            CitiesBottom = response.Data.ToList().ConvertAll(x => new Models.SelectionListItem { Id = x.CityCode, Title = x.CityName });

            ValidateCityPreference();

            // The number of returned cities is passed along with the selected name.
            SetTextStyle(CityValueText, SelectedCity.CityName, response.Data.Count());

            FetchProfessionals();
        }

        private void OnCitiesError(Exception exception)
        {
        }

        /// <summary>
        /// A city chosen from the list triggers a new professionals fetch for that selection.
        /// </summary>
        protected override void OnCityFieldSelected()
        {
            FetchProfessionals();
        }
    }
}
