using System.Linq;
using Android.App;
using Android.Widget;
using Xunit;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Droid.Activities.SOAT;
using ZalvaVel.Tests.Backend;

namespace ZalvaVel.Tests.Mobility
{
    [Collection("Backend")]
    public class SoatTests
    {
        public SoatTests()
        {
            Screen.SignIn(BackendFixture.Laura, BackendFixture.LauraPassword);
        }

        [Fact]
        public void Soat_AddedByItsPlate_IsFetchedAndListed()
        {
            // A policy already kept for the plate is not fetched again.
            var manager = new SOATManager();
            foreach (var kept in manager.FetchSOATRecords().Data.Where(x => x.Plate == "KLM234").ToList())
                manager.RemoveSOATExplicit(kept);

            Screen.Open(typeof(SOATActivity));
            Screen.Click("Entendido");
            Screen.Click("btn_add_soat");
            Assert.IsType<SOATAditionActivity>(AppHost.CurrentActivity);
            Screen.Click("documentTypeInput");
            Screen.Click("Cédula de ciudadanía");
            Screen.Type("plateInput", "klm234");
            Screen.Click("buttonAccept");

            // Back on the list, which shows the policy the service gave for that plate and holder.
            Assert.IsType<SOATActivity>(AppHost.CurrentActivity);
            Assert.Equal("SOAT-778812345", Screen.View<TextView>("tv_policy_number").Text);
            Assert.Equal("KLM234", Screen.View<TextView>("tv_plate").Text);
        }
    }
}
