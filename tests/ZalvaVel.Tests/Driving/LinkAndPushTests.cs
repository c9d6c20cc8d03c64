using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Firebase.Messaging;
using Xunit;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Assistance;
using ZalvaVel.Droid.Comands.Receptors;
using ZalvaVel.Droid.Activities.DriveBetter;
using ZalvaVel.Droid.Activities.Health;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Activities.Specialized;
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
            AppHost.OpenUri("seguros://app.insurer.example/mainMenuMobility");
            Screen.Settle();

            Assert.IsType<MobilityMenuActivity>(AppHost.CurrentActivity);
        }

        [Fact]
        public void DeepLink_ThatNoHandlerTakes_OpensNothing()
        {
            AppHost.OpenUri("seguros://app.insurer.example/desconocido");
            Screen.Settle();

            Assert.Same(screen, AppHost.CurrentActivity);
        }

        [Fact]
        public void Push_InstallationStatus_NotifiesAndOpensTheInstallationOfItsExpedient()
        {
            Deliver(new RemoteMessage.Builder("app").AddData("u", InstallationPush).AddData("title", "Tu dispositivo fue instalado"));
            var notification = AppHost.Notifications.Single(x => x.Value.Text == "Tu dispositivo fue instalado");
            AppHost.TapNotification(notification.Key);
            Screen.Settle();

            Assert.IsType<InstallationStatusNotificationActivity>(AppHost.CurrentActivity);
            Assert.Contains("\"Activación del dispositivo\"", Screen.Shown);
        }

        [Fact]
        public void Push_InstallationStatus_WhileItsScreenIsOpen_PostsNoNotification()
        {
            var extras = new Bundle();
            extras.PutString(NotificationStrings.ExpedientId, "4401");
            Screen.Open(typeof(InstallationStatusNotificationActivity), extras);
            var before = AppHost.Notifications.Count;

            Deliver(new RemoteMessage.Builder("app").AddData("u", InstallationPush).AddData("title", "Tu instalación avanzó"));

            Assert.Equal(before, AppHost.Notifications.Count);
            Assert.Contains("\"Activación del dispositivo\"", Screen.Shown);
        }

        [Fact]
        public void Push_Marketing_IsKeptInTheHistory_AndNotifiesUnderItsHeader()
        {
            Deliver(new RemoteMessage.Builder("app").AddData("header", "Novedades").AddData("title", "Conoce tu nuevo tablero"));

            Assert.Contains(AppHost.Notifications.Values, x => x.Title == "Novedades" && x.Text == "Conoce tu nuevo tablero");
            Assert.Contains(new PushNotificationManager().PushNotifications().Data, x => x.Title == "Novedades" && x.Message == "Conoce tu nuevo tablero");
        }

        [Fact]
        public void Push_AssistanceOk_NotifiesAndOpensTheRecentAssistanceServices()
        {
            Deliver(new RemoteMessage.Builder("app").AddData("u", AssistanceOkPush).AddData("title", "Tu asistencia fue confirmada"));
            AppHost.TapNotification(AppHost.Notifications.Single(x => x.Value.Text == null).Key);
            Screen.Settle();

            Assert.IsType<MobilityAssistanceInformationActivity>(AppHost.CurrentActivity);
        }

        [Fact]
        public void Push_GTRSynchronization_OpensTheRewardPlan()
        {
            Deliver(new RemoteMessage.Builder("app").AddData("u", GTRSynchronizationPush).AddData("title", "Sincroniza tu actividad"));
            AppHost.TapNotification(AppHost.Notifications.Single(x => x.Value.Text == "Sincroniza tu actividad").Key);
            Screen.Settle();

            Assert.IsType<GTRActivity>(AppHost.CurrentActivity);
        }

        [Fact]
        public void Push_TelemedicineEncounterEnd_RemovesTheChatNotification()
        {
            var chat = new Intent(Screen.App, typeof(SplashActivity)).PutExtra(NotificationStrings.DefaultNotificationIcon, NotificationStrings.DefaultNotificationIcon);
            new NotificationReceptor(Screen.App, chat).BuildNotification(ChatNotification);
            Assert.Contains(ChatNotification, AppHost.Notifications.Keys);

            Deliver(new RemoteMessage.Builder("app").AddData("json", "{\"type\":\"ENCOUNTER_END\"}"));

            Assert.DoesNotContain(ChatNotification, AppHost.Notifications.Keys);
        }

        private static void Deliver(RemoteMessage.Builder message)
        {
            Assert.True(FirebaseMessagingService.Deliver(message.Build()));
            Screen.Settle();
        }
    }
}
