using Android.App;
using Xunit;
using Xunit.Abstractions;
using ZalvaVel.Droid.Activities.Pocket;
using ZalvaVel.Tests.Backend;

namespace ZalvaVel.Tests.Money
{
    [Collection("Backend")]
    public class ExploreTests
    {
        private readonly ITestOutputHelper output;
        public ExploreTests(BackendFixture backend, ITestOutputHelper output) { this.output = output; backend.SignIn("43555666", "8642"); }

        void Show() { output.WriteLine(Screen.Shown); }

        [Fact]
        public void Explore()
        {
            var log = new System.IO.StringWriter();
            AppHost.Output = log;
            try {
            var holder = new ZalvaVel.Core.Business.Models.Payments.PaymentHolder { Reference = "OR-9301", Source = "IPSRDS", DocumentType = "CC", DocumentNumber = "43555666", Amount = 18000, ReturnUrl = "midenex://appzalvavel/pago", Description = "COPAGO CITA MÉDICA" };
            var payment = new ZalvaVel.Core.Business.Managers.AppointmentPaymentManager().GetPaymentInfo(holder).Data;
            var extras = new Android.OS.Bundle();
            extras.PutString(ZalvaVel.Core.Resources.SharedKeys.Description, "Copago de la cita");
            extras.PutString(ZalvaVel.Core.Resources.SharedKeys.PaymentReference, payment.IdTransaction);
            extras.PutString(ZalvaVel.Core.Resources.SharedKeys.DocumentNumberBundle, "43555666");
            Screen.Open(typeof(ZalvaVel.Droid.Activities.Payment.TransactionStatusActivity), extras); Show();
            Screen.Click("negativeButton"); Show();
            Screen.Pick("recyclerView", 0); Show();
            } finally { output.WriteLine(log.ToString()); }
        }
    }
}
