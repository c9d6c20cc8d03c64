using Android.App;
using Android.Views;
using Android.Widget;
using Xunit;
using ZalvaVel.Droid;
using ZalvaVel.Droid.Activities.LifeClaims;
using ZalvaVel.Tests.Backend;

namespace ZalvaVel.Tests.Mobility
{
    [Collection("Backend")]
    public class LifeClaimTests
    {
        public LifeClaimTests()
        {
            Screen.SignIn(BackendFixture.Laura, BackendFixture.LauraPassword);
        }

        [Fact]
        public void LifeClaims_OpenAreListedUnderPending_ClosedUnderHistory_AndAPaidOneShowsItsPaymentOrders()
        {
            Screen.Open(typeof(LifeClaimListActivity));
            Assert.Equal("#V-3301", Screen.View<TextView>("codeTv").Text);
            Assert.Equal("Incapacidad temporal", Screen.View<TextView>("descriptionTv").Text);

            Screen.Click("Historial");
            Assert.Equal("Pagado", ((View)Screen.Showing("#V-2210").Parent).FindViewById<TextView>(Resource.Id.statusTv).Text);

            Screen.Click("#V-2210");
            Assert.IsType<LifeClaimDetailsActivity>(AppHost.CurrentActivity);
            Assert.Equal("OP-7781", Screen.View<TextView>("codeTv").Text);
            Assert.Equal("$ 2.500.000", Screen.View<TextView>("valueTextView").Text);
        }
    }
}
