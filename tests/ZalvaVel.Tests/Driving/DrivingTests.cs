using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.Activities.DriveBetter;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Activities.ZenDrive;
using ZalvaVel.Tests.Backend;

namespace ZalvaVel.Tests.Driving
{
    /// <summary>
    /// The driving jobs on their screens: a plate's driving dashboard and its device's trips, and the month's trip
    /// dashboard behind the driver's consent and the location permission.
    /// </summary>
    [Collection("Backend")]
    public class DrivingTests
    {
        public DrivingTests(BackendFixture backend)
        {
            Screen.SignIn(BackendFixture.Laura, BackendFixture.LauraPassword);
            AppHost.GrantPermissions = true;
        }

        [Fact]
        public void DriveBetter_PlateChosen_ShowsItsInstallationThenItsDashboard_AndNextTimeTheDashboardAtOnce_WhoseScoreShowsItsHistory()
        {
            Screen.Open(typeof(DriveBetterPlateListActivity));
            Screen.Pick("recyclerView", 0);
            Assert.IsType<InstallationStatusActivity>(AppHost.CurrentActivity);

            Screen.Click("Ver indicadores");
            Assert.IsType<DriveBetterDashboardActivity>(AppHost.CurrentActivity);
            Assert.Equal("82", Screen.View<TextView>("score").Text);
            Assert.Contains("\"Condiciones\"", Screen.Shown);
            Screen.Click("Condiciones");
            Assert.IsType<DriveBetterConditionsActivity>(AppHost.CurrentActivity);
            Assert.Contains("\"Conducción nocturna\"", Screen.Shown);

            Screen.Open(typeof(DriveBetterPlateListActivity));
            Screen.Pick("recyclerView", 0);
            Assert.IsType<DriveBetterDashboardActivity>(AppHost.CurrentActivity);

            // The score's history is the chart page the web view loads.
            Screen.Click("mainScoreCardView");
            var chart = Screen.View<Android.Webkit.WebView>("puntuactionChart").Url;
            Assert.Contains("2026-02 ######## 82", new HttpClient().GetStringAsync(chart).GetAwaiter().GetResult());
        }

        [Fact]
        public void DriveBetter_PlateTrips_ListThisMonthsTripsOfItsDevice_WithTheirDistanceAndDuration()
        {
            // The plate as the plate list gets it, handed on as its dashboard hands it to the trips screen.
            var extras = new Bundle();
            extras.PutString(SharedKeys.SelectedPlate, JsonConvert.SerializeObject(new MobilityManager().FetchPlatesDriveBetter().Data.Single()));
            Screen.Open(typeof(DriverInfoTripsActivity), extras);

            Assert.Contains("\"6.4 km en 25 min\"", Screen.Shown);
            Assert.Contains("\"3.9 km en 30 min\"", Screen.Shown);
        }

        [Fact]
        public void Zendrive_WithConsent_AsksForTheLocation_ThenShowsTheTutorialOnce_TheMonthsDashboard_AndItsHelp()
        {
            new ZendrivePermissionManager().PermissionZenDrive(true);
            AppHost.GrantPermissions = false;

            Screen.Open(typeof(BaseZendriveInfoActivity));
            Assert.Contains("Activa el GPS para ver tu tablero.", Screen.Shown);
            // The user grants the location in the system's dialog.
            AppHost.GrantPermissions = true;
            Screen.Click("Activar ahora");
            Screen.Click("buttonZendriveTutorialContinue");

            Assert.Equal("80", Screen.View<TextView>("text_view_score").Text);
            Assert.Equal("45.7 km", Screen.View<TextView>("text_view_distance").Text);
            Assert.Equal("2", Screen.View<TextView>("text_view_trips").Text);
            // The data file's two trips this month: one hard acceleration in 45.7 km, two events per 100 km, leaves three
            // stars of five.
            var tranquility = Screen.View<ViewGroup>("recyclerViewZendriveBehaviors").GetChildAt(2);
            Assert.Equal("Tranquilidad", tranquility.FindViewById<TextView>(Resource.Id.title).Text);
            Assert.Equal("3/5", tranquility.FindViewById<TextView>(Resource.Id.score).Text);
            Screen.Click("base_toolbar_button");
            Assert.IsType<ZendriveHelpActivity>(AppHost.CurrentActivity);
            Assert.Equal("80", Screen.View<TextView>("text_view_score").Text);

            Screen.Open(typeof(BaseZendriveInfoActivity));
            Assert.Equal("80", Screen.View<TextView>("text_view_score").Text);
        }

        [Fact]
        public void Zendrive_DriveEnd_AddsTheTripOfItsDistance_WhichItsAnalysisReplaces()
        {
            // Hábitos de movilidad sets the SDK up for the driver who consented.
            new ZendrivePermissionManager().PermissionZenDrive(true);
            Screen.Open(typeof(BaseZendriveInfoActivity));
            var before = Trips().Count;

            Screen.Act("drive start");
            Screen.Act("drive end 12500");

            Assert.Equal(before + 1, Trips().Count);
            Assert.Equal(12500, (double)Trips().Last["DistanceMeters"]);
        }

        [Fact]
        public void Zendrive_Accident_BringsTheMainMenuToTheFront()
        {
            new ZendrivePermissionManager().PermissionZenDrive(true);
            Screen.Open(typeof(BaseZendriveInfoActivity));

            Screen.Act("drive accident");

            Assert.StartsWith("== MainMenuActivity", Screen.Shown);
        }

        private static JArray Trips() => (JArray)JObject.Parse(SharedPreferenceManager.GetStringPreference(Screen.App,
            SharedPreferenceManager.TripDetailsKey, "{\"TripList\":[]}"))["TripList"];

        [Fact]
        public void Boot_ReachesTheBootReceiver_WhichSetsZendriveUpAgain()
        {
            var log = new StringWriter();
            var writer = Log.Writer;
            Log.Writer = log;
            try
            {
                Screen.Broadcast(Intent.ActionBootCompleted);
            }
            finally
            {
                Log.Writer = writer;
            }

            Assert.Contains(Intent.ActionBootCompleted, log.ToString());
            Assert.True(ZendriveManager.GetSharedInstance(Screen.App).IsSdkInitialized());
        }

        [Fact]
        public void Zendrive_WithoutConsent_ExplainsIt_AndAcceptingCloses()
        {
            new ZendrivePermissionManager().PermissionZenDrive(false);

            var screen = Screen.Open(typeof(BaseZendriveInfoActivity));
            Assert.Contains("Concede los permisos para registrar tus viajes.", Screen.Shown);
            Screen.Click("Aceptar");

            Assert.True(screen.IsFinishing);
        }

        [Fact]
        public void TripDuration_OverADay_KeepsItsWholeDaysInTheHours()
        {
            Assert.Equal("25 hr 5 min", new DriverInfoManager().DateDifference(new DateTime(2026, 3, 1, 8, 0, 0), new DateTime(2026, 3, 2, 9, 5, 0)));
        }

        [Fact]
        public void MainMenu_ConsentThatCannotBeSent_IsAskedAgain()
        {
            new ZendrivePermissionManager().PermissionZenDrive(false);
            new ZendrivePermissionManager().SetGPSPermissionAsked(false);
            new PreferenceManager().SaveBoolPreferences(true, "termsAcepted");
            new PreferenceManager().SaveBoolPreferences(true, "IsOpenUpdateDataForm");
            Screen.Open(typeof(MainMenuActivity));
            Screen.ClickOffline("button_accept");

            Screen.Open(typeof(MainMenuActivity));
            Assert.IsType<AskForGPSPermissionActivity>(AppHost.CurrentActivity);
        }
    }
}
