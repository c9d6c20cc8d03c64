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
        public HealthTests()
        {
            Screen.SignIn();
        }

        [Fact]
        public void FamilyGroup_AdultsCardsAndContracts_ComeFromTheUsersGroup()
        {
            var manager = new FamilyGroupManager();

            Assert.Equal(new[] { "Laura" }, manager.FetchFamilyGroupAdults().Data.Select(x => x.Name));
            Assert.Equal(2, manager.FamilyGroupInfoCard().Data.Count());
            var tomas = manager.FetchFamilyGroup().Data.Single(x => x.Name == "Tomás");
            Assert.Equal("Plan Complementario Oro", manager.FetchContract(tomas).Data.HealthContracts.Single().ContractPlanDescription);

            Screen.SignIn(BackendFixture.Andres, BackendFixture.AndresPassword);
            Assert.IsType<NoHealthProductsFoundException>(manager.FetchContract(new HealthMember { DocumentType = Screen.Profile.DocumentType, DocumentNumber = BackendFixture.Andres }).Exception);
            Assert.IsType<NoDataException>(manager.FetchFamilyGroupAdults().Exception);
        }

        [Fact]
        public void LifeClaims_AnOpenOneHasNoPaymentOrders_AndAUserWithoutClaimsHasNone()
        {
            var manager = new LifeClaimManager();

            Assert.NotNull(manager.FetchPaymentOrders("V-3301").Exception);
            Screen.SignIn(BackendFixture.Andres, BackendFixture.AndresPassword);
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
            Assert.Equal("OK", new AppointmentManager().ValidateData(Screen.Profile.DocumentType, BackendFixture.Laura).Data.Tag);
            Screen.SignIn(BackendFixture.Andres, BackendFixture.AndresPassword);
            Assert.False(manager.EstablishEncounter().Data);
            Assert.IsType<PersonalDataException>(new AppointmentManager().ValidateData(Screen.Profile.DocumentType, BackendFixture.Andres).Exception);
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
