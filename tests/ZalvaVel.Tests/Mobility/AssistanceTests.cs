using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Xunit;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.Activities.Assistance;
using ZalvaVel.Droid.Activities.Assistance.ServiceDetail;
using ZalvaVel.Droid.Activities.Confirmations;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Tests.Backend;

namespace ZalvaVel.Tests.Mobility
{
    [Collection("Backend")]
    public class AssistanceTests
    {
        private readonly BackendFixture backend;

        public AssistanceTests(BackendFixture backend)
        {
            this.backend = backend;
            Screen.SignIn();
        }

        [Fact]
        public void HomeAssistance_RequestedFromTheForm_IsCreated_AndTheResultSaysSo()
        {
            var extras = new Bundle();
            extras.PutInt(SharedKeys.QuestionTypeTag, (int)QuestionType.Plumbing);
            Screen.Open(typeof(HomeAssistanceFormActivity), extras);
            Assert.Contains("¿El daño afecta a un vecino?", Screen.Shown);

            Screen.Type("referenceInp", "Portería principal");
            Screen.Type("userPhoneInp", "3001234567");
            Screen.Click("switchButton");
            Screen.Click("buttonAccept");
            Screen.Click("Confirmar");
            Screen.WaitFor(typeof(DefaultActionConfirmationActivity));

            Assert.Contains("Se ha creado el servicio", Screen.Shown);
            var manager = new HomeAssistanceManager();
            var created = Assert.Single(manager.FetchRecentServices().Data);
            // Cancelled, so other tests of this user find no pending home service.
            Assert.True(manager.CancelAssistanceService(created.AssistanceId, "1").Data);
        }

        [Fact]
        public void HomeAssistance_RequestedAgainWhileTheFirstIsReceived_LeavesNoProgressNotification()
        {
            var manager = new HomeAssistanceManager();
            RequestPlumbing();
            // The first request stays received, so its status is still asked for when the second is made.
            var first = manager.FetchRecentServices().Data.Single().AssistanceId;
            Assert.True(backend.Post($"/pruebas/asistencias/{first}/0324").IsSuccessStatusCode);
            RequestPlumbing();
            Assert.True(backend.Post($"/pruebas/asistencias/{first}/01").IsSuccessStatusCode);
            Screen.WaitForIdleWork(12000);

            Assert.DoesNotContain(AppHost.Notifications.Values, x => x.Text == AssistanceStrings.PleaseWait);
            Assert.True(manager.CancelAssistanceService(first, "1").Data);
            Assert.True(manager.CancelAssistanceService(manager.FetchRecentServices().Data.Single().AssistanceId, "1").Data);
        }

        private static void RequestPlumbing()
        {
            var extras = new Bundle();
            extras.PutInt(SharedKeys.QuestionTypeTag, (int)QuestionType.Plumbing);
            Screen.Open(typeof(HomeAssistanceFormActivity), extras);
            Screen.Type("referenceInp", "Portería principal");
            Screen.Type("userPhoneInp", "3001234567");
            Screen.Click("switchButton");
            Screen.Click("buttonAccept");
            Screen.Click("Confirmar");
        }

        [Fact]
        public void RoadsideAssistance_RequestedWhereTheDeviceIs_IsCreated()
        {
            Android.Gms.Location.LocationServices.DeviceLocation.Latitude = 6.2088;
            Android.Gms.Location.LocationServices.DeviceLocation.Longitude = -75.5672;
            var extras = new Bundle();
            extras.PutInt(SharedKeys.QuestionTypeTag, (int)QuestionType.Gas);
            Screen.Open(typeof(AssistanceMapActivity), extras);
            Screen.WaitForIdleWork();
            Assert.Equal("Carrera 43A # 9-20", Screen.View<TextView>("sourceAddressInput").Text);
            Assert.Equal("KLM234", Screen.View<TextView>("plateInput").Text);

            Screen.Click("switchButton");
            Screen.Type("referenceInp", "Frente a la estación");
            Screen.Type("userPhoneInp", "3001234567");
            Screen.Click("buttonAccept");
            Screen.Click("Confirmar");
            Screen.WaitFor(typeof(DefaultActionConfirmationActivity));

            Assert.Contains("Se ha creado el servicio", Screen.Shown);
            var manager = new MobilityManager();
            var created = Assert.Single(manager.FetchRecentServices().Data.Where(x => x.DateRequest.StartsWith(System.DateTime.Today.ToString("yyyy-MM-dd"))));
            Assert.Equal("KLM234", created.Plate);
            Assert.True(manager.CancelAssistanceService(created.AssistanceId, "1").Data);
        }

        [Fact]
        public void RoadsideAssistance_ForOneFlatTireWithASpare_IsCreatedWithNoDestination()
        {
            Android.Gms.Location.LocationServices.DeviceLocation.Latitude = 6.2088;
            Android.Gms.Location.LocationServices.DeviceLocation.Longitude = -75.5672;
            var extras = new Bundle();
            extras.PutInt(SharedKeys.QuestionTypeTag, (int)QuestionType.Tires);
            Screen.Open(typeof(AssistanceMapActivity), extras);
            Screen.WaitForIdleWork();
            Assert.Equal("1", Screen.View<TextView>("itemTextAndNumericControlValue").Text);

            Screen.Click("switchButton");
            Assert.Equal(ViewStates.Gone, Screen.View<View>("destinationAddressInput").Visibility);
            Screen.Type("referenceInp", "Frente a la estación");
            Screen.Type("userPhoneInp", "3001234567");
            Screen.Click("buttonAccept");
            Screen.Click("Confirmar");
            Screen.WaitFor(typeof(DefaultActionConfirmationActivity));

            Assert.Contains("Se ha creado el servicio de vehículo varado", Screen.Shown);
            var manager = new MobilityManager();
            var created = Assert.Single(manager.FetchRecentServices().Data.Where(x => x.DateRequest.StartsWith(System.DateTime.Today.ToString("yyyy-MM-dd"))));
            Assert.True(manager.CancelAssistanceService(created.AssistanceId, "1").Data);
        }

        [Fact]
        public void RecentService_OnItsWay_ShowsWhereItsSpecialistIs()
        {
            Assert.True(backend.Post("/pruebas/asistencias/4401/06").IsSuccessStatusCode);
            Screen.Open(typeof(MobilityAssistanceInformationActivity));
            Screen.Click("Vehículo varado");

            Assert.IsType<MobilityTimeLineAssistanceActivity>(AppHost.CurrentActivity);
            Assert.Contains("\"Carlos Ruiz\"", Screen.Shown);
            // The tracking step holds the map of the service's place and the specialist's position.
            Assert.Equal(ViewStates.Visible, Screen.View<View>("map_layout").Visibility);
        }

        [Fact]
        public void RecentService_OpenedFromItsList_ShowsItsTimeline_AndItsDetail()
        {
            Screen.Open(typeof(MobilityAssistanceInformationActivity));
            Screen.Click("Grúa");

            Assert.IsType<MobilityTimeLineAssistanceActivity>(AppHost.CurrentActivity);
            var timeline = Screen.Shown;
            Assert.Contains("Servicio programado", timeline);
            Assert.Contains("Especialista asignado", timeline);
            Assert.Contains("El especialista llegó", timeline);

            Screen.Click("Mi viaje");
            Assert.IsType<AssistanceDetailMobilityActivity>(AppHost.CurrentActivity);
            Assert.Equal("Abierto", Screen.View<TextView>("detailStatus").Text);
            Assert.Equal("Marta Díaz", Screen.View<TextView>("detailTechnician").Text);
            Assert.Equal("Placa: KLM234", Screen.View<TextView>("detailPlate").Text);
        }

        [Fact]
        public void TimelinePush_ForAnExpedientTheBackendDoesNotKnow_SaysSoOnTheTimeline()
        {
            Screen.Open(typeof(MobilityAssistanceInformationActivity));
            Screen.Act("push title=\"Tu servicio avanzó\" u={\"custom\":{\"view\":\"AssistanceDetail\",\"parameters\":{\"id\":\"9999\"}}}");
            Screen.Act("tap " + AppHost.Notifications.Single(x => x.Value.Text == "Tu servicio avanzó").Key);

            Assert.IsType<MobilityTimeLineAssistanceActivity>(AppHost.CurrentActivity);
            Assert.Equal("El expediente no existe", AppHost.LastToast);
        }

        [Fact]
        public void HomeAssistance_PhoneAttention_DialsANumber()
        {
            Screen.OpenTheMainMenu();
            Screen.Open(typeof(HomeMenuActivity));
            Screen.Click("Atención telefónica");
            Screen.Click("Aceptar");

            Assert.Matches(@"^tel:\d+$", AppHost.ExternalIntents.Last().DataString);
        }

        [Fact]
        public void HomeAssistance_WithAQuestionUnanswered_IsNotSent()
        {
            var extras = new Bundle();
            extras.PutInt(SharedKeys.QuestionTypeTag, (int)QuestionType.Plumbing);
            Screen.Open(typeof(HomeAssistanceFormActivity), extras);

            Screen.Type("referenceInp", "Portería principal");
            Screen.Type("userPhoneInp", "3001234567");
            Screen.Click("buttonAccept");

            Assert.Contains(ValidationStrings.FormQuestionsRequired, AppHost.LastToast);
            Assert.IsType<HomeAssistanceFormActivity>(AppHost.CurrentActivity);
        }
    }
}
