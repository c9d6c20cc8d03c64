using System.Collections.Generic;
using System.Linq;
using Xunit;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Account;

namespace ZalvaVel.Tests.Backend
{
    [Collection("Backend")]
    public class HealthTests
    {
        private static readonly HealthMember Laura = new HealthMember { DocumentType = "CC", DocumentNumber = BackendFixture.Laura, Name = "Laura", LastName = "Gómez Restrepo", Products = new List<string> { "Poliza", "EPS" } };
        private static readonly HealthMember Tomas = new HealthMember { DocumentType = "TI", DocumentNumber = "1033444555", Name = "Tomás", LastName = "Gómez Restrepo", Products = new List<string> { "Poliza" } };
        private readonly BackendFixture backend;

        public HealthTests(BackendFixture backend)
        {
            this.backend = backend;
            backend.SignIn();
        }

        [Fact]
        public void FamilyGroup_AdultsCardsAndContracts_ComeFromTheUsersGroup()
        {
            var manager = new FamilyGroupManager();

            Assert.Equal(new[] { "Laura" }, manager.FetchFamilyGroupAdults().Data.Select(x => x.Name));
            Assert.Equal(2, manager.FamilyGroupInfoCard().Data.Count());
            Assert.Equal("Plan Complementario Oro", manager.FetchContract(Tomas).Data.HealthContracts.Single().ContractPlanDescription);

            backend.SignIn(BackendFixture.Andres, BackendFixture.AndresPassword);
            Assert.IsType<NoHealthProductsFoundException>(manager.FetchContract(new HealthMember { DocumentType = "CC", DocumentNumber = BackendFixture.Andres }).Exception);
            Assert.IsType<NoDataException>(manager.FetchFamilyGroupAdults().Exception);
        }

        [Fact]
        public void LifeClaims_AnOpenOneHasNoPaymentOrders_AndAUserWithoutClaimsHasNone()
        {
            var manager = new LifeClaimManager();

            Assert.NotNull(manager.FetchPaymentOrders("V-3301").Exception);
            backend.SignIn(BackendFixture.Andres, BackendFixture.AndresPassword);
            var claims = manager.FetchClaims().Data;
            Assert.IsType<NoDataException>(claims.Recents.Exception);
            Assert.IsType<NoDataException>(claims.History.Exception);
        }

        [Fact]
        public void VirtualCare_TokenAndAccess_ForACardHolder_AndTheDataCheckForSomeoneWithout()
        {
            var manager = new VirtualHealthCareManager();

            Assert.False(string.IsNullOrEmpty(manager.Token().Data.Token));
            Assert.True(manager.EstablishEncounter().Data);
            Assert.Equal("OK", new AppointmentManager().ValidateData("CC", BackendFixture.Laura).Data.Tag);
            backend.SignIn(BackendFixture.Andres, BackendFixture.AndresPassword);
            Assert.False(manager.EstablishEncounter().Data);
            Assert.IsType<PersonalDataException>(new AppointmentManager().ValidateData("CC", BackendFixture.Andres).Exception);
        }

        [Fact]
        public void RewardPlan_AcceptsTheActivitiesOfAnEnrolledUser()
        {
            var manager = new GTRManager();
            var activities = new FitnessModel { FitnessActivities = new List<FitnessActivity> { new FitnessActivity() } };

            Assert.True(manager.VerifyHealthPilot().Data.HasAccess);
            Assert.Equal("1 actividades sincronizadas", manager.SendFitnessActivities(activities).Data.UserMessage);
        }
    }
}
