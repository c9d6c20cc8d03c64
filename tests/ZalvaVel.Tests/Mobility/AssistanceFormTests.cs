using System;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Xunit;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid;
using ZalvaVel.Droid.Activities.Assistance;
using ZalvaVel.Droid.Activities.Confirmations;
using ZalvaVel.Tests.Backend;

namespace ZalvaVel.Tests.Mobility
{
    /// <summary>
    /// The mobility menu's elected-driver and accident requests, started with the question type the menu gives them.
    /// </summary>
    [Collection("Backend")]
    public class AssistanceFormTests
    {
        public AssistanceFormTests()
        {
            Screen.SignIn(BackendFixture.Laura, BackendFixture.LauraPassword);
            Android.Gms.Location.LocationServices.DeviceLocation.Latitude = 6.2088;
            Android.Gms.Location.LocationServices.DeviceLocation.Longitude = -75.5672;
        }

        [Fact]
        public void Crash_WithTheCarAbleToMove_IsCreatedWithNoDestination_AndTheResultGivesItsTitleAndExpedient()
        {
            Open(typeof(CrashAssistanceFormActivity), 0);
            Answer("¿Hay personas heridas?");
            Answer("¿El vehículo puede moverse?");
            Assert.Equal(ViewStates.Gone, Screen.View<View>("destinationAddressInput").Visibility);

            Screen.Type("referenceInp", "Frente al parque");
            Screen.Click("buttonAccept");
            Screen.Click("Confirmar");

            Assert.IsType<DefaultActionConfirmationActivity>(AppHost.CurrentActivity);
            Assert.Contains("\"Se ha creado el servicio de daños al vehículo\"", Screen.Shown);
            var manager = new MobilityManager();
            var created = manager.FetchRecentServices().Data.First(x => x.ServiceName == "Accidente de tránsito");
            Assert.Contains(created.AssistanceId, Screen.Shown);
            Assert.True(manager.CancelAssistanceService(created.AssistanceId, "1").Data);
        }

        [Fact]
        public void ElectedDriver_AtADateAndHourAfterTheCitysNotice_ToADestination_IsCreated_AndItsTimelineGivesThePickupHour()
        {
            Open(typeof(DriverAssistanceMapActivity), 1);
            Answer("¿Tienes la licencia de tránsito del vehículo?");
            Screen.Type("destinationAddressInput", "Parque Berrío");
            Screen.Pick("suggestionsList", 0);
            Screen.Type("referenceInp", "Portería");
            Screen.Click("buttonAccept");

            Screen.Click("openDatePickerButton");
            var day = DateTime.Today.AddDays(2);
            Screen.Type("datePicker", day.ToString("yyyy-MM-dd"));
            Screen.Click("OK");
            Screen.Click("dateTime");
            Screen.Type("timePicker", "15:40");
            Screen.Click("OK");
            Screen.Click("positiveButton");
            Assert.Contains("a las 3:30 p. m.", Screen.Shown);
            Screen.Click("Confirmar");

            Assert.True(Screen.WaitFor(typeof(DefaultActionConfirmationActivity)));
            Assert.Contains("Tu conductor ha sido programado.", Screen.Shown);
            var manager = new MobilityManager();
            var created = manager.FetchRecentServices().Data.First(x => x.ServiceName == "Conductor elegido");
            Assert.StartsWith(day.ToString("yyyy-MM-dd") + " ", created.DateAppointment);
            Assert.Equal(6.2502, created.DestinationLatitude);
            Screen.Open(typeof(MobilityAssistanceInformationActivity));
            Screen.Click("Conductor elegido");
            Assert.Equal(AssistanceStrings.PickUpTime, Screen.View<TextView>("MobilityOtherInformationTextView").Text);
            Assert.Matches(@"^\d{1,2}:\d{2}", Screen.View<TextView>("MobilityServiceHourTextView").Text);
            Assert.True(manager.CancelAssistanceService(created.AssistanceId, "1").Data);
        }

        [Fact]
        public void ElectedDriver_WhoseDateSheetComesBackFromAnotherScreen_IsAskedToConfirmOnce()
        {
            Open(typeof(DriverAssistanceMapActivity), 1);
            Answer("¿Tienes la licencia de tránsito del vehículo?");
            Screen.Type("destinationAddressInput", "Parque Berrío");
            Screen.Pick("suggestionsList", 0);
            Screen.Type("referenceInp", "Portería");
            Screen.Click("buttonAccept");
            // A push tapped while the date sheet is open, and back to the sheet.
            Screen.Act("push title=\"Novedad de tu servicio\" u={\"custom\":{\"view\":\"AssistanceDetail\",\"parameters\":{\"id\":\"9999\"}}}");
            Screen.Act("tap " + AppHost.Notifications.Single(x => x.Value.Text == "Novedad de tu servicio").Key);
            Screen.Act("back");
            Assert.IsType<DriverAssistanceMapActivity>(AppHost.CurrentActivity);

            Screen.Click("openDatePickerButton");
            Screen.Type("datePicker", DateTime.Today.AddDays(2).ToString("yyyy-MM-dd"));
            Screen.Click("OK");
            Screen.Click("positiveButton");

            // One confirmation of the service, not one for each time the sheet started.
            Assert.Single(AppHost.Windows);
            Assert.Contains("¿Confirmas la asistencia de conductor elegido?", Screen.Shown);
        }

        private static void Open(Type form, int questionType)
        {
            var extras = new Bundle();
            extras.PutInt(SharedKeys.QuestionTypeTag, questionType);
            Screen.Open(form, extras);
            Screen.WaitForIdleWork();
        }

        private static void Answer(string question) => Screen.Click(((View)Screen.Showing(question).Parent).FindViewById(Resource.Id.switchButton));
    }
}
