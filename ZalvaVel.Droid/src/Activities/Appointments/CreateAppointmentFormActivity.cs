using System;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models;

namespace ZalvaVel.Droid.Activities.Appointments
{
    /// <summary>
    /// Form for booking an in-person appointment: the plan's headquarters grouped by city, then the
    /// services of the chosen headquarter, then its professionals.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class CreateAppointmentFormActivity : BaseCreateAppointementActivity
    {
        protected override Type AvailableAppointmentsTypeActivity => typeof(AvailableAppointmentsActivity);

        protected override int LayoutResource => Resource.Layout.activity_create_external_appointment_form_layout;

        [InjectOnClick(Resource.Id.headquarterValueText, false)]
        protected void OnHeadquarterFieldClick(object sender, EventArgs args)
        {
            ShowRecyclerBottomSheet(headquarterField, HeadquarterValueText.Text, CommonStrings.Location, headquartersBottom);
        }

        protected override void FetchHeadquarters()
        {
            StateLayout.ShowProgress();
            ViewModelManager.AddViewModel(headquartersAppointmentViewModel, HeadquartersAppointmenSuccess, HeadquartersAppointmenError);
            headquartersAppointmentViewModel.SetRequest(AppointmentModel.AppointmentType.PlanCode, AppointmentModel.Member);
            headquartersAppointmentViewModel.InitObserver();
        }

        /// <summary>
        /// The first city is the default; a remembered city replaces it when it is in the response.
        /// </summary>
        protected override void ProcessHeadquarterResponse()
        {
            var cities = dictionary.Keys;
            SelectedCity = new CityModel { CityName = cities.First(), CityCode = dictionary[cities.First()].First().CityCode };
            CitiesBottom = cities.Select(x => new SelectionListItem { Title = x }).ToList();
            ValidateCityPreference();
            SetTextStyle(CityValueText, SelectedCity.CityName, cities.Count);
            OnCityFieldSelected();
        }

        protected override void OnCityFieldSelected()
        {
            AppointmentModel.City = SelectedCity;
            headquarterList = dictionary[SelectedCity.CityName];
            AppointmentModel.Headquarter = headquarterList.First();
            headquartersBottom = headquarterList.Select(x => new SelectionListItem { Title = x.Name }).ToList();
            SetTextStyle(HeadquarterValueText, AppointmentModel.Headquarter.Name, headquarterList.Count());
            UpdateServiceSpinner();
        }

        protected override void FetchDataAfterLoadServices()
        {
            FetchProfessionals();
        }

        protected override void SetPolicyHints()
        {
            ProfessionalsMessageText.Text = AppointmentStrings.ProfessionalMessage;
        }

        protected override void SetLabels()
        {
            base.SetLabels();
            LocationLabelText.Text = CommonStrings.Location;
        }

        [InjectView(Resource.Id.locationLabelText)] protected Android.Widget.TextView LocationLabelText;
    }
}
