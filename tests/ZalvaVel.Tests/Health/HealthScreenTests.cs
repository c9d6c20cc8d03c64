using System;
using System.Diagnostics;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Droid.Activities.Appointments;
using ZalvaVel.Droid.Activities.Confirmations;
using ZalvaVel.Droid.Activities.Directories;
using ZalvaVel.Droid.Activities.Health;
using ZalvaVel.Droid.Activities.HealthEmergency;
using ZalvaVel.Droid.Activities.HealthHelp;
using ZalvaVel.Droid.Activities.Payment;
using ZalvaVel.Droid.Activities.Specialized;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Activities.TestResult;
using ZalvaVel.Tests.Backend;

namespace ZalvaVel.Tests.Health
{
    /// <summary>
    /// The health jobs, done on their screens by the user of the data file with a family group (Laura, with her
    /// son Tomás).
    /// </summary>
    [Collection("Backend")]
    public class HealthScreenTests
    {
        public HealthScreenTests()
        {
            Screen.SignIn(BackendFixture.Laura, BackendFixture.LauraPassword);
        }

        /// <summary>
        /// Laura as her family group on the device holds her.
        /// </summary>
        private static HealthMember Laura => new FamilyGroupManager().FetchFamilyGroup().Data.Single(x => x.Name == "Laura");

        [Fact]
        public void Appointment_BookedInPerson_IsPending_AndItsCopaymentLeftInTheGatewayShowsTheTransactionStatus()
        {
            Screen.Open(typeof(PendingAppointmentFamilyGroupActivity));
            Assert.Equal(2, Rows("recyclerView"));
            var (service, time) = BookInPerson();

            Assert.StartsWith("Para confirmar tu cita debes pagar", Text("txtView_Subtitle"));
            Assert.Contains(new HealthManager().FetchPendingAppointments(Laura).Data.Appointments,
                x => x.Service.Name == service && DateTime.Parse(x.StartHour).ToString("t") == time);
            Screen.Click("Pagar cita");
            Assert.Contains("/pasarela/", AppHost.OutsideApp.DataString);
            Screen.Act("back");

            Assert.IsType<TransactionStatusActivity>(AppHost.CurrentActivity);
        }

        [Fact]
        public void Appointment_BookedInPerson_CanLeaveItsCopaymentForLaterFromTheMainMenu()
        {
            Screen.Open(typeof(PendingAppointmentFamilyGroupActivity));
            BookInPerson();
            Screen.Click("Ahora no");

            Assert.IsType<MainMenuActivity>(AppHost.CurrentActivity);
        }

        [Fact]
        public void Appointment_BookedVirtually_IsListedAsVirtual_AndCannotBeJoinedBeforeItsTime()
        {
            OpenAVirtualAppointmentBookedNow();
            Screen.Click("button_virtual_appointment_join");

            Assert.IsType<ToolbarDefaultActionConfirmationActivity>(AppHost.CurrentActivity);
            Assert.Equal("No puedes ingresar todavía", Text("txtView_Title"));
        }

        [Fact]
        public void Appointment_BookedVirtually_LeadsBackFromItsDetailToThePendingList()
        {
            OpenAVirtualAppointmentBookedNow();
            Screen.Act("back");

            Assert.IsType<PendingAppointmentsActivity>(AppHost.CurrentActivity);
            Assert.Contains("Sara Mejía", Screen.Shown);
        }

        [Fact]
        public void Appointment_WithAnOutsideSpecialist_IsBookedAtTheirPractice()
        {
            Screen.Open(typeof(PendingAppointmentFamilyGroupActivity));
            Screen.Click("Laura Gómez Restrepo");
            Screen.Click("newAppointmentButton");
            Screen.Click("Especialista externo");
            Until(() => Shows("searchButton") && Text("professionalValueText") != "");
            var specialist = Text("professionalValueText");
            Screen.Click("searchButton");
            Screen.Click("OK");
            Until(() => Shows("recycler_calendar"));
            Screen.Click("Aceptar");
            Screen.Click(specialist);
            Assert.Contains($"en {Text("headquarter_title")} con {specialist}.", Text("fragment_bottonsheet_message"));
            Screen.Click("Confirmar");

            Assert.IsType<AppointmentDefaultConfirmationActivity>(AppHost.CurrentActivity);
            Assert.Contains(new HealthManager().FetchPendingAppointments(Laura).Data.Appointments, x => x.Professional.Name == specialist && !x.IsInternal);
        }

        [Fact]
        public void Appointment_WithAnOutsideSpecialist_OfASpecialtyWhoseSlotsAreTaken_LeavesTheFormWithNoSpecialist()
        {
            // Medellín's one orthopaedics slot is booked, then the form is asked for that specialty again.
            OpenTheOutsideSpecialistForm("Ortopedia");
            Until(() => Text("professionalValueText") == "Luis Cano");
            Screen.Click("searchButton");
            Screen.Click("OK");
            Until(() => Shows("recycler_calendar"));
            Screen.Click("Aceptar");
            Screen.Click("Luis Cano");
            Screen.Click("Confirmar");
            Until(() => AppHost.CurrentActivity is AppointmentDefaultConfirmationActivity);
            OpenTheOutsideSpecialistForm("Ortopedia");

            Until(() => Shows("searchButton") && Text("serviceValueText") == "Ortopedia");
            Assert.Equal("", Text("professionalValueText"));
            // The form remembers the city picked last: Bogotá, the first of the list, is picked back.
            Screen.Click("cityValueText");
            Screen.Click("Bogotá");
        }

        [Fact]
        public void Appointment_CancelledFromItsDetail_LeavesThePendingList()
        {
            var pending = new HealthManager().FetchPendingAppointments(Laura).Data.Appointments.OrderBy(x => x.Date).First();
            Screen.Open(typeof(PendingAppointmentFamilyGroupActivity));
            Screen.Click("Laura Gómez Restrepo");
            Screen.Click(pending.Service.Name);
            Assert.IsType<DetailAppointmentActivity>(AppHost.CurrentActivity);
            Screen.Click("button_appointment_cancel");
            Screen.Click("Aceptar");

            Assert.IsType<PendingAppointmentsActivity>(AppHost.CurrentActivity);
            var left = new HealthManager().FetchPendingAppointments(Laura).Data?.Appointments;
            Assert.True(left == null || left.All(x => x.Code != pending.Code));
        }

        [Fact]
        public void Appointment_OfVaccination_IsConfirmed_AndLeadsBackToTheHealthMenu()
        {
            Screen.Open(typeof(PendingAppointmentFamilyGroupActivity));
            Screen.Click("Laura Gómez Restrepo");
            Screen.Click("newAppointmentButton");
            Screen.Click("Cita de vacunación");
            Assert.IsType<VaccinationConfirmationActivity>(AppHost.CurrentActivity);
            Screen.Click("btn_Possitive");

            Assert.IsType<HealthMenuActivity>(AppHost.CurrentActivity);
        }

        [Fact]
        public void VirtualCare_Chat_OpensTheSdksEncounterScreen_AndIsResumedFromTheMenuAfterwards()
        {
            var started = AppHost.ExternalIntents.Count;
            Screen.Open(typeof(VirtualMedicalCareActivity));
            Until(() => Shows("recyclerView"));
            Screen.Click("Habla con un experto en salud");
            Screen.Click("Continuar");
            Until(() => AppHost.ExternalIntents.Count > started);

            Assert.Equal("com.pager.sdk.presentation.encounter.EncounterActivity", AppHost.ExternalIntents.Last().Component.ClassName);
            Screen.Open(typeof(VirtualMedicalCareActivity));
            Until(() => Shows("recyclerView"));
            Assert.Contains("Conversaciones recientes", Screen.Shown);
        }

        [Fact]
        public void VirtualCare_History_OpensTheSdksHistoryScreenOnce()
        {
            Screen.Open(typeof(VirtualMedicalCareActivity));
            Until(() => Shows("recyclerView"));
            var started = AppHost.ExternalIntents.Count;
            Screen.Click("Historial");
            Until(() => AppHost.ExternalIntents.Count > started);
            Screen.Settle();

            Assert.Equal("com.pager.sdk.presentation.history.EncounterHistoryActivity", Assert.Single(AppHost.ExternalIntents.Skip(started)).Component.ClassName);
        }

        [Fact]
        public void VirtualCare_HealthProcedure_OpensTheChatForAnEpsMember_AndIsRefusedToOthers()
        {
            Screen.Open(typeof(VirtualMedicalCareActivity));
            Until(() => Shows("recyclerView"));
            Screen.Click("Trámites de salud");
            Assert.Equal("https://zalvavel.example/whatsapp/570000000000/?text=EPS", AppHost.ExternalIntents.Last().DataString);

            Screen.SignIn(BackendFixture.Andres, BackendFixture.AndresPassword);
            Screen.Open(typeof(VirtualMedicalCareActivity));
            Until(() => Shows("recyclerView"));
            Screen.Click("Trámites de salud");
            Assert.IsType<EndActionConfirmationActivity>(AppHost.CurrentActivity);
            Assert.Equal("No pudimos realizar el trámite.", Text("txtView_Subtitle"));
        }

        [Fact]
        public void HealthEmergency_CallRequestForAMember_IsSent()
        {
            Screen.Open(typeof(HealthEmergencyFamilyGroupPolicyActivity));
            Screen.Click("Tomás Gómez Restrepo");
            Screen.Click("btn_acept");
            Assert.Equal("Te llamaremos al 3001234567 para atender a Tomás Gómez Restrepo.", Text("fragment_bottonsheet_message"));
            Screen.Click("Confirmar");

            Assert.IsType<DefaultActionConfirmationActivity>(AppHost.CurrentActivity);
            Assert.Equal("¡Enviado!", Text("txtView_Title"));
        }

        [Fact]
        public void WaitingTimes_ShowACityTabPerCity_WithTheTimesOfTheFirstService()
        {
            Screen.Open(typeof(TimeoutsHealthActivity));
            Until(() => Shows("cardview_list") && Rows("cardview_list") > 0);

            Assert.Contains("Bogotá", Screen.Shown);
            Assert.Contains("Medellín", Screen.Shown);
            Assert.Equal("Urgencias", Text("text_view_spinner_title"));
            Assert.Equal("Clínica Chapinero", Text("tvDatePlace"));
            Assert.Equal("35", Text("tvDateTime"));
            Screen.Click("Medellín");
            Screen.Pick("fragment_spinner", 1);
            Assert.Equal("Laboratorio El Poblado", Text("tvDatePlace"));
        }

        [Fact]
        public void Offices_OfACity_AreTabbedByService_AndDialledAsListed()
        {
            Screen.Open(typeof(CitiesListActivity));
            Screen.Click("Bogotá");
            Assert.IsType<OfficeTypeFromCityActivity>(AppHost.CurrentActivity);
            Assert.Equal("Oficina Chicó", Text("OfficeNameTV"));
            Screen.Click("icPhone");

            Assert.Equal("tel:(031)6013300", AppHost.ExternalIntents.Last().DataString);
        }

        [Fact]
        public void MembershipCards_ShowTheCardOfEachMember()
        {
            Screen.Open(typeof(MembershipCardActivity));
            Until(() => Shows("membershipList") && Rows("membershipList") == 2);

            Assert.Contains("092-PC-778812", Screen.Shown);
            // Tomás's card: he is the insured, his mother the policy holder.
            var tomas = ((ViewGroup)AppHost.FindView("membershipList")).GetChildAt(1);
            Assert.Equal("Tomás Gómez Restrepo", tomas.FindViewById<TextView>(ZalvaVel.Droid.Resource.Id.insuredName).Text);
            Assert.Equal("Laura Gómez Restrepo", tomas.FindViewById<TextView>(ZalvaVel.Droid.Resource.Id.affiliate).Text);
        }

        [Fact]
        public void TestResults_OfAMember_AreShown_AndTheirPdfOpened()
        {
            Screen.Open(typeof(ResultFamilyGroupListActivity));
            Screen.Click("Laura Gómez Restrepo");
            Until(() => Shows("buttonSeePDF"));
            Assert.Equal("NEGATIVO", Text("textViewResult"));
            Screen.Click("buttonSeePDF");

            Assert.Equal("application/pdf", AppHost.ExternalIntents.Last().Type);
        }

        /// <summary>
        /// Vida sana set up as a new member does, on a device whose Google Fit recorded two days of the last week:
        /// the store installs Google Fit, the member opens it, picks a Google account and grants the access; the sync
        /// sends the recorded activity of the app's sync period (a day: the settings offer no other, so only today's),
        /// and a later sync only what was recorded since.
        /// </summary>
        [Fact]
        public void RewardPlan_GoogleFitSetUpStepByStep_SendsTheRecordedActivity_AndContinuarOpensTheRewardsPortal()
        {
            var today = DateTime.Today;
            Record($@"{{ ""date"": ""{today.AddDays(-3):yyyy-MM-dd}"", ""steps"": 8000, ""calories"": 320, ""distance"": 5600, ""moveMinutes"": 45 }},
                      {{ ""date"": ""{today:yyyy-MM-dd}"", ""steps"": 4200, ""calories"": 180, ""distance"": 3100.5, ""moveMinutes"": 35 }}");
            Screen.Open(typeof(GTRActivity));
            Screen.Click("btnAcceptTerms");
            Assert.False(Shown("googleFitOpen").Enabled || Shown("addAccount").Enabled || Shown("googleFitPermissions").Enabled);

            Screen.Click("googleFitInstall");
            Assert.Equal("market://details?id=com.google.android.apps.fitness", AppHost.OutsideApp.DataString);
            Screen.Act("back");
            Assert.False(Shows("googleFitInstallGreen"));
            Screen.Click("googleFitInstall");
            Screen.Act("answer ok");
            Assert.True(Shows("googleFitInstallGreen"));
            Screen.Click("googleFitOpen");
            Assert.Equal("com.google.android.apps.fitness", AppHost.OutsideApp.Package);
            Screen.Act("back");
            Assert.True(Shows("googleFitOpenGreen"));
            Screen.Click("addAccount");
            Screen.Act("answer cancel");
            Assert.False(Shows("addAccountGreen") || Shown("googleFitPermissions").Enabled);
            Screen.Click("addAccount");
            Screen.Act("answer ok laura.gomez@example.com");
            Assert.True(Shows("addAccountGreen"));
            var sent = Requests.Sent.Count;
            Screen.Click("googleFitPermissions");

            Until(() => Text("tvActivities") == "Sincronización exitosa");
            Assert.Equal("Inicio exitoso", Text("tvUserData"));
            var days = Assert.Single(ActivitiesSentSince(sent));
            var day = days["actividades"].Single();
            Assert.Equal(("C" + BackendFixture.Laura, today.ToString("yyyy-MM-dd"), 4200, 180, 3100.5, 35),
                ((string)days["persona"]["dniPersona"], (string)day["feActividad"], (int)day["nmPasos"], (int)day["nmCalorias"], (double)day["nmDistancia"], (int)day["nmTiempo"]));
            Screen.Click("btnAccept");
            Until(() => AppHost.CurrentActivity is WebViewActivity);
            Assert.Contains("/seus/sso/PlanRecompensas", Screen.View<Android.Webkit.WebView>("web_view").Url);

            Record(@"{ ""date"": """ + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fff") + @""", ""steps"": 900 }");
            sent = Requests.Sent.Count;
            Screen.Open(typeof(GTRActivity));
            Until(() => Text("tvActivities") == "Sincronización exitosa");
            var later = Assert.Single(ActivitiesSentSince(sent))["actividades"].Single();
            Assert.Equal((900, 0), ((int)later["nmPasos"], (int)later["nmCalorias"]));
        }

        [Fact]
        public void CovidMenu_FromTheHealthMenu_ListsTheCovidServices_AndOpensTheTestResults()
        {
            Screen.OpenTheMainMenu();
            Screen.Open(typeof(HealthMenuActivity));
            Screen.Click("Covid-19");
            Assert.IsType<CovidMenuActivity>(AppHost.CurrentActivity);
            Assert.Contains("Seguimiento covid-19", Screen.Shown);
            Assert.Contains("Actualizar datos", Screen.Shown);
            Screen.Click("Resultado de la prueba covid-19");

            Assert.IsType<ResultFamilyGroupListActivity>(AppHost.CurrentActivity);
        }

        /// <summary>
        /// Books Laura a virtual appointment from her pending list and opens its detail from there.
        /// </summary>
        /// <summary>
        /// Books Laura's first free Plan Complementario slot from the pending list; the copayment is due on the
        /// confirmation that follows.
        /// </summary>
        private static (string Service, string Time) BookInPerson()
        {
            Screen.Click("Laura Gómez Restrepo");
            Screen.Click("newAppointmentButton");
            Screen.Click("Plan Complementario");
            Until(() => Shows("searchButton"));
            var service = Text("serviceValueText");
            Screen.Click("searchButton");
            Screen.Click("OK");
            Until(() => Shows("recycler_calendar"));
            // None on the day asked for: the dialog says so over the next days' slots.
            Screen.Click("Aceptar");
            var time = Text("start_time_text");
            Screen.Pick("recycler_calendar", 0);
            Screen.Click("Confirmar");
            Assert.IsType<AppointmentPaymentConfirmationActivity>(AppHost.CurrentActivity);
            return (service, time);
        }

        /// <summary>
        /// Laura's form for an outside specialist, on Medellín and the given specialty.
        /// </summary>
        private static void OpenTheOutsideSpecialistForm(string specialty)
        {
            Screen.Open(typeof(PendingAppointmentFamilyGroupActivity));
            Screen.Click("Laura Gómez Restrepo");
            Screen.Click("newAppointmentButton");
            Screen.Click("Especialista externo");
            Until(() => Shows("searchButton"));
            Screen.Click("cityValueText");
            Screen.Click("Medellín");
            Screen.Click("serviceValueText");
            Screen.Click(specialty);
        }

        private static void OpenAVirtualAppointmentBookedNow()
        {
            Screen.Open(typeof(PendingAppointmentFamilyGroupActivity));
            Screen.Click("Laura Gómez Restrepo");
            Screen.Click("newAppointmentButton");
            Screen.Click("Citas médicas");
            Screen.Click("Agendar cita virtual");
            Until(() => Shows("searchButton") && Text("professionalValueText") != "");
            Screen.Click("searchButton");
            Screen.Click("OK");
            Until(() => Shows("recycler_calendar"));
            Screen.Click("Aceptar");
            Screen.Click("Sara Mejía");
            Screen.Click("Confirmar");
            Until(() => AppHost.CurrentActivity is AppointmentDefaultConfirmationActivity);
            Assert.Equal("¡Tu cita virtual está agendada!", Text("txtView_Title"));
            Screen.Click("btn_Possitive");
            Until(() => Shows("appointmentList"));
            Screen.Click("Sara Mejía");
            Assert.IsType<DetailVirtualAppointmentActivity>(AppHost.CurrentActivity);
        }

        /// <summary>
        /// The activity Google Fit has recorded on the device (the days of its fitness.json file) and this one too.
        /// </summary>
        private static void Record(string days)
        {
            var file = System.IO.Path.Combine(AppHost.DataDir, "fitness.json");
            var recorded = System.IO.File.Exists(file) ? System.IO.File.ReadAllText(file).TrimEnd().TrimEnd(']') + "," : "[";
            System.IO.File.WriteAllText(file, recorded + days + "]");
        }

        /// <summary>
        /// The bodies the app sent to the rewards plan's activity report since that many JSON requests.
        /// </summary>
        private static JObject[] ActivitiesSentSince(int sent) =>
            Requests.Sent.Skip(sent).Where(x => x.Path.EndsWith("/reportar/actividades")).Select(x => JObject.Parse(x.Body)).ToArray();

        private static string Text(string id) => ((TextView)Shown(id)).Text;

        private static int Rows(string id) => ((ViewGroup)Shown(id)).ChildCount;

        private static bool Shows(string id) => Shown(id) != null;

        /// <summary>
        /// The view with this id that is on screen (it and every view around it visible).
        /// </summary>
        private static View Shown(string id) => AppHost.FindView(id) is View view && view.IsShown ? view : null;

        /// <summary>
        /// Runs the app until the condition holds (the calls to the backend run on other threads).
        /// </summary>
        private static void Until(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < 10000)
            {
                AppHost.WaitForWork(100);
                Screen.Settle();
            }

            Assert.True(done(), AppHost.Dump());
        }

        [Fact]
        public void CovidResult_WhosePdfFails_ShowsItsCardsAgain()
        {
            Screen.Open(typeof(ResultFamilyGroupListActivity));
            Screen.Click("Laura Gómez Restrepo");
            Screen.ClickOffline("buttonSeePDF");

            Assert.True(Screen.View<View>("recycler_view").IsShown);
        }
    }
}
