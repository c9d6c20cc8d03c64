using Android.App;
using Android.Views;
using Android.Widget;
using Xunit;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Droid;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.Activities.Policy;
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
            Screen.Open(typeof(PolicyActivity));

            var shown = Screen.Shown;
            Assert.Contains("Autos Plus", shown);
            Assert.Contains("Asistencia por vehículo varado", shown);
            // Each coverage with the events used of its yearly limit.
            Assert.Contains("\"1/4\"", shown);
            Assert.Contains("Conductor elegido", shown);
        }

        [Fact]
        public void PolicyDetail_OfTheSyncedPlate_ListsTheDriversWithTheirKilometresAndScore()
        {
            Screen.Open(typeof(PolicyActivity));
            Screen.Click("buttonSeeDetailsPolicy");

            Assert.IsType<VehiclePolicyDetailActivity>(AppHost.CurrentActivity);
            Assert.Equal("KM-900100", Screen.View<TextView>("text_view_number_policy_vehicle_policy_detail").Text);
            var drivers = Screen.View<ViewGroup>("recycler_view_drivers_policy_detail");
            Assert.Equal(Screen.View<TextView>("text_view_number_drivers_vehicle_policy_detail").Text, drivers.ChildCount.ToString());
            var laura = drivers.GetChildAt(0);
            Assert.Equal("Laura  Gómez ", laura.FindViewById<TextView>(Resource.Id.itemPolicyDriverName).Text);
            Assert.EndsWith(" km recorridos", laura.FindViewById<TextView>(Resource.Id.itemPolicyDriverDistanceTraveled).Text);
            Assert.EndsWith("/100", laura.FindViewById<TextView>(Resource.Id.itemPolicyDriverQualification).Text);
        }

        [Fact]
        public void DriverDetail_AfterReturningFromTheHelpPage_OpensItOncePerTap()
        {
            Screen.Open(typeof(PolicyActivity));
            Screen.Click("buttonSeeDetailsPolicy");
            Screen.Pick("recycler_view_drivers_policy_detail", 0);
            Assert.IsType<DriverPolicyDetailActivity>(AppHost.CurrentActivity);
            Screen.Click("button_see_configuration");
            Screen.Act("back");

            var opened = AppHost.ExternalIntents.Count;
            Screen.Click("button_see_configuration");

            Assert.Equal(opened + 1, AppHost.ExternalIntents.Count);
        }
    }
}
