using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Xunit;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Assistance;
using ZalvaVel.Droid.Activities.DriveBetter;
using ZalvaVel.Droid.Activities.Health;
using ZalvaVel.Droid.Activities.HealthHelp;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Tests.Backend;

namespace ZalvaVel.Tests.Driving
{
    /// <summary>
    /// The ways into the app from outside: a deep link opened by another app, and a push delivered to the app's
    /// messaging service.
    /// </summary>
    [Collection("Backend")]
    public class LinkAndPushTests
    {
        private const int ChatNotification = 101742;
        private const string InstallationPush = "{\"custom\":{\"view\":\"InstallationNotification\",\"parameters\":{\"id\":\"4401\"}}}";

        private const string AssistanceOkPush = "{\"custom\":{\"view\":\"AssistanceOk\",\"parameters\":{\"id\":\"4401\"}}}";
        private const string GTRSynchronizationPush = "{\"custom\":{\"view\":\"GTRSynchronization\",\"parameters\":{\"id\":\"4401\"}}}";
        private const string NewMessagePush = "push json={\"type\":\"NEW_MESSAGE\"}";

        private readonly Activity screen;

        /// <summary>
        /// The app runs, signed in, with a screen of its own on top.
        /// </summary>
        public LinkAndPushTests()
        {
            Screen.SignIn(BackendFixture.Laura, BackendFixture.LauraPassword);
            screen = Screen.Open(typeof(DriveBetterPlateListActivity));
        }

        [Fact]
        public void DeepLink_ToTheMobilityMenu_OpensIt()
        {
            Screen.Act("open seguros://app.insurer.example/mainMenuMobility");

            Assert.IsType<MobilityMenuActivity>(AppHost.CurrentActivity);
        }

        [Fact]
        public void DeepLink_ThatNoHandlerTakes_OpensNothing()
        {
            Screen.Act("open seguros://app.insurer.example/desconocido");

            Assert.Same(screen, AppHost.CurrentActivity);
        }

        [Fact]
        public void Push_InstallationStatus_NotifiesAndOpensTheInstallationOfItsExpedient()
        {
            Screen.Act("push u=" + InstallationPush + " title=\"Tu dispositivo fue instalado\"");
            Tap("Tu dispositivo fue instalado");

            Assert.IsType<InstallationStatusNotificationActivity>(AppHost.CurrentActivity);
            Assert.Contains("\"Activación del dispositivo\"", Screen.Shown);
        }

        [Fact]
        public void Push_InstallationStatus_WithoutATitle_StillNotifiesAndOpensTheInstallationOfItsExpedient()
        {
            var before = AppHost.Notifications.Keys.ToList();

            Screen.Act("push u=" + InstallationPush);
            Screen.Act("tap " + AppHost.Notifications.Keys.Except(before).Single());

            Assert.IsType<InstallationStatusNotificationActivity>(AppHost.CurrentActivity);
        }

        [Fact]
        public void Push_InstallationStatus_WhileItsScreenIsOpen_PostsNoNotification()
        {
            var extras = new Bundle();
            extras.PutString(NotificationStrings.ExpedientId, "4401");
            Screen.Open(typeof(InstallationStatusNotificationActivity), extras);
            var before = AppHost.Notifications.Count;

            Screen.Act("push u=" + InstallationPush + " title=\"Tu instalación avanzó\"");

            Assert.Equal(before, AppHost.Notifications.Count);
            Assert.Contains("\"Activación del dispositivo\"", Screen.Shown);
        }

        [Fact]
        public void Push_Marketing_IsKeptInTheHistory_AndNotifiesUnderItsHeader()
        {
            Screen.Act("push header=Novedades title=\"Conoce tu nuevo tablero\"");

            Assert.Contains(AppHost.Notifications.Values, x => x.Title == "Novedades" && x.Text == "Conoce tu nuevo tablero");
            Assert.Contains(new PushNotificationManager().PushNotifications().Data, x => x.Title == "Novedades" && x.Message == "Conoce tu nuevo tablero");
        }

        [Fact]
        public void Push_AssistanceOk_NotifiesAndOpensTheRecentAssistanceServices()
        {
            Screen.Act("push u=" + AssistanceOkPush + " title=\"Tu asistencia fue confirmada\"");
            Tap(null);

            Assert.IsType<MobilityAssistanceInformationActivity>(AppHost.CurrentActivity);
        }

        [Fact]
        public void Push_GTRSynchronization_OpensTheRewardPlan()
        {
            Screen.Act("push u=" + GTRSynchronizationPush + " title=\"Sincroniza tu actividad\"");
            Tap("Sincroniza tu actividad");

            Assert.IsType<GTRActivity>(AppHost.CurrentActivity);
        }

        [Fact]
        public void Push_TelemedicineNewMessage_NotifiesAndOpensTheVirtualCare_AndTheEncounterEndRemovesIt()
        {
            Screen.Act(NewMessagePush);
            Assert.Equal(HealthHelpStrings.NotificationTitle, AppHost.Notifications[ChatNotification].Text);
            Screen.Act("tap " + ChatNotification);
            Assert.True(Screen.WaitFor(typeof(VirtualMedicalCareActivity)), Screen.Shown);

            Screen.Act(NewMessagePush);
            Assert.Contains(ChatNotification, AppHost.Notifications.Keys);
            Screen.Act("push json={\"type\":\"ENCOUNTER_END\"}");

            Assert.DoesNotContain(ChatNotification, AppHost.Notifications.Keys);
        }

        /// <summary>
        /// Taps the notification that shows this text.
        /// </summary>
        private static void Tap(string text) => Screen.Act("tap " + AppHost.Notifications.Single(x => x.Value.Text == text).Key);

        [Fact]
        public void InstallationAction_OpensTheInstallationOfItsExpedient()
        {
            screen.StartActivity(new Intent("InstallationNotification").PutExtra(NotificationStrings.ExpedientId, "4401"));
            Screen.Settle();

            Assert.IsType<InstallationStatusNotificationActivity>(AppHost.CurrentActivity);
        }
    }
}
