using System;
using System.Globalization;
using System.Net.Http;
using System.Text;
using Xunit;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Tests.Backend
{
    /// <summary>
    /// The month's driving dashboard, the reward plan's refusal and an address located by its city, through their managers.
    /// </summary>
    [Collection("Backend")]
    public class DashboardRewardsAndAddressTests
    {
        private const string Marta = "43555666";
        private readonly BackendFixture backend;

        public DashboardRewardsAndAddressTests(BackendFixture backend)
        {
            this.backend = backend;
        }

        [Fact]
        public void DrivingDashboard_CountsTheTripsOfThisMonthOnly_AndWithoutOneSaysSo()
        {
            Screen.SignIn(Marta, "8642");
            var manager = new ZendriveDashboardManager();
            var firstOfMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            RecordTrip(firstOfMonth.AddDays(-1), 80);

            Assert.Equal("Aún no tienes viajes registrados este mes.", manager.FetchDashboardInfo().Exception.Message);
            RecordTrip(DateTime.Today, 12.5);
            var dashboard = manager.FetchDashboardInfo().Data;

            Assert.Equal(1, dashboard.DrivingInfo.TripCount);
            Assert.Equal(12.5, dashboard.DrivingInfo.DistanceKm);
        }

        [Fact]
        public void RewardPlan_ForSomeoneNotEnrolled_IsDeniedWithTheServersAnswerKept()
        {
            Screen.SignIn(BackendFixture.Andres, BackendFixture.AndresPassword);

            var verified = new GTRManager().VerifyHealthPilot();

            Assert.False(verified.Data.HasAccess);
            Assert.IsType<NoDataException>(verified.Exception);
            Assert.Equal("Acceso denegado", verified.Exception.Message);
        }

        [Fact]
        public void AddressByCity_IsLocatedWithItsCitysDepartment_AndAnUnknownOneIsNot()
        {
            Screen.SignIn();
            var manager = new LocationManager();
            var culture = CultureInfo.CurrentCulture;
            // The app's culture, in which it reads the coordinates.
            CultureInfo.CurrentCulture = new CultureInfo("es-CO");
            try
            {
                var address = manager.FetchAddressByCity("Carrera 43A # 9-20", "Medellín").Data;

                Assert.Equal("Carrera 43A # 9-20", address.Address);
                Assert.Equal("Medellín", address.City);
                Assert.Equal("Antioquia", address.Department);
                Assert.Equal(6.2088, address.Latitude);
                Assert.NotNull(manager.FetchAddressByCity("Carrera 43A # 9-20", "Bogotá").Exception);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        private void RecordTrip(DateTime day, double km)
        {
            var trip = "{\"fecha\":\"" + day.ToString("yyyy-MM-dd") + "\",\"duracionSegundos\":900,\"distanciaKm\":" + km.ToString(CultureInfo.InvariantCulture)
                + ",\"fraccionNocturna\":0,\"relacionCarretera\":0,\"frenadosBruscos\":0,\"girosBruscos\":0,\"aceleracionesBruscas\":0,\"usosTelefono\":0,\"excesosVelocidad\":0,\"puntaje\":90}";
            var content = new StringContent(trip, Encoding.UTF8, "application/json");
            Assert.True(new HttpClient().PostAsync(backend.Url + "/pruebas/viajes/CC" + Marta, content).GetAwaiter().GetResult().IsSuccessStatusCode);
        }
    }
}
