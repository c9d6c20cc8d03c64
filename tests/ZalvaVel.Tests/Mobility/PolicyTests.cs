using Xunit;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Tests.Backend;

namespace ZalvaVel.Tests.Mobility
{
    [Collection("Backend")]
    public class PolicyTests
    {
        public PolicyTests()
        {
            Screen.SignIn(BackendFixture.Laura, BackendFixture.LauraPassword);
        }

        [Fact]
        public void Policy_OfTheSyncedPlate_ShowsItsPlanAndCoverages()
        {
            // The sign-in's sync keeps the plates and remembers the first as the current one.
            Assert.True(new MobilityManager().UpdatePlatesLocalStorage().Data);

            Screen.Open(typeof(PolicyActivity));

            var shown = Screen.Shown;
            Assert.Contains("Autos Plus", shown);
            Assert.Contains("Asistencia por vehículo varado", shown);
            // Each coverage with the events used of its yearly limit.
            Assert.Contains("\"1/4\"", shown);
            Assert.Contains("Conductor elegido", shown);
        }
    }
}
