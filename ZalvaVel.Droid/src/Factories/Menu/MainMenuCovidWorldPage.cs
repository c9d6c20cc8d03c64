/*
 * Builds the COVID section's option list for the main menu: seven MenuItem entries, returned in
 * the order they are added. Every entry uses the Options item type and the blue image tint. They
 * differ in how they are opened. Activity entries name the screen type in ItemClass, Web entries
 * carry their URL in an Extras bundle, and the Event entry holds an event object. The remaining
 * entries carry only their Action value and ID.
 */
using System;
using System.Collections.Generic;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.TestResult;
using ZalvaVel.Droid.Activities.UpdateData;
using ZalvaVel.Droid.CustomComponents.MenuEvents;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;


namespace ZalvaVel.Droid.Factories.Menu
{
    public class MainMenuCovidWorldPage : BaseMenuPage
    {
        /// <summary>
        /// Builds a new list on every call, so each caller gets its own MenuItem and Bundle objects
        /// and can change them without affecting the results of other calls.
        /// </summary>
        public override IEnumerable<MenuItem> Create()
        {
            var menuItems = new List<MenuItem>();

            // Entry opened through the SingleSingOn action. It sets no ItemClass, Extras or event,
            // so the action value and the ID are all it carries for navigation.
            var covidPatientTracking = new MenuItem
            {
                ID = "menu_option_covid_patient",
                Title = MenuStrings.CovidPatientTrackingTitle,
                Action = ActionType.SingleSingOn,
                Description = MenuStrings.CovidPatientTrackingDescription,
                ItemType = MenuType.Options,
                ImageHexColor = CommonColors.Blue,
                ImageResource = 2131165466,
                AnalyticEvent = GoogleAnalyticsStrings.CovidPatient,
                RequireInternetConnection = true

            };
            menuItems.Add(covidPatientTracking);

            // DynamicUrl entry: no URL is given here, unlike the Web entries below, so its address
            // is not fixed in this list.
            var covidPointsVaccine = new MenuItem
            {
                ID = "menu_option_vaccination_points",
                Title = MenuStrings.VaccinationPointsTitle,
                Action = ActionType.DynamicUrl,
                Description = MenuStrings.VaccinationPointsDescription,
                ItemType = MenuType.Options,
                ImageHexColor = CommonColors.Blue,
                ImageResource = 2131165622,
                AnalyticEvent = GoogleAnalyticsStrings.VaccinationPoints,
                RequireInternetConnection = true
            };

            menuItems.Add(covidPointsVaccine);

            // Opens the activity type named in ItemClass. RequireInternetConnection is not set, so
            // it keeps the MenuItem default, as do the other two entries that leave it out.
            var testResult = new MenuItem
            {
                ID = "menu_option_covid_result",
                Title = MenuStrings.CovidResult,
                Action = ActionType.Activity,
                ItemClass = typeof(ResultFamilyGroupListActivity),
                ItemType = MenuType.Options,
                Description = MenuStrings.ResultExamCoviddescription,
                ImageHexColor = CommonColors.Blue,
                ImageResource = 2131165593,
                AnalyticEvent = GoogleAnalyticsStrings.CovidResultTitle
            };
            menuItems.Add(testResult);

            // Web entries must create their Extras bundle in the initializer, because the
            // statement after it writes into the bundle and would fail on a null one.
            var covidPointsVaccination = new MenuItem
            {
                ID = "menu_option_vaccination_stage",
                Title = MenuStrings.VaccinationStageTitle,
                Action = ActionType.Web,
                Description = MenuStrings.VaccinationStageDescription,
                ItemType = MenuType.Options,
                ImageHexColor = CommonColors.Blue,
                ImageResource = 2131165623,
                Extras = new Android.OS.Bundle(),
                AnalyticEvent = GoogleAnalyticsStrings.TrackCovid,
                RequireInternetConnection = true
            };
            // The page URL is stored under SharedKeys.WebParamBundle, the same key the
            // covidInformation entry uses for its URL.
            covidPointsVaccination.Extras.PutString(SharedKeys.WebParamBundle, Urls.StageCovidVaccination);
            menuItems.Add(covidPointsVaccination);

            var updateClientData = new MenuItem
            {
                ID = "menu_option_update_data",
                Title = MenuStrings.UpdateDataTitle,
                Action = ActionType.Activity,
                ItemClass = typeof(UpdataPersonalDataFormActivity),
                ItemType = MenuType.Options,
                Description = MenuStrings.UpdateDataDescription,
                ImageHexColor = CommonColors.Blue,
                ImageResource = 2131165616,
                AnalyticEvent = GoogleAnalyticsStrings.AppointmentVaccination

            };
            menuItems.Add(updateClientData);


            // Event entry: each Create call makes a new VaccinationAppointmentEvent instance, and
            // it travels with the item instead of a target type.
            var clientConsultAppointment = new MenuItem
            {
                ID = "menu_option_consult_vaccination_appointment",
                Title = MenuStrings.ConsultVaccinationAppointmentTitle,
                Action = ActionType.Event,
                ItemEvent = new VaccinationAppointmentEvent(),
                ItemType = MenuType.Options,
                Description = MenuStrings.ConsultVaccinationAppointmentDescription,
                ImageHexColor = CommonColors.Blue,
                ImageResource = 2131165376,
                AnalyticEvent = GoogleAnalyticsStrings.AppointmentVaccination
            };
            menuItems.Add(clientConsultAppointment);

            var covidInformation = new MenuItem()
            {
                ID = "menu_option_covid_information",
                Title = MenuStrings.InformationTitle,
                Action = ActionType.Web,
                Description = MenuStrings.InformationDescription,
                ItemType = MenuType.Options,
                ImageHexColor = CommonColors.Blue,
                ImageResource = 2131165465,
                Extras = new Android.OS.Bundle(),
                AnalyticEvent = GoogleAnalyticsStrings.AppointmentVaccination,
                RequireInternetConnection = true,
            };
            covidInformation.Extras.PutString(SharedKeys.WebParamBundle, Urls.AllCovidInformation);
            menuItems.Add(covidInformation);
            return menuItems;
        }
    }
}
