using System.Linq;
using Xunit;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Tests.Backend
{
    [Collection("Backend")]
    public class AccountTests
    {
        private readonly BackendFixture backend;

        public AccountTests(BackendFixture backend)
        {
            this.backend = backend;
        }

        [Fact]
        public void Login_WithAWrongPasswordOrAnUnknownUser_IsRefusedAndLeavesNoProfile()
        {
            var manager = new AuthenticationManager();

            var wrongPassword = manager.Login("CC", BackendFixture.Laura, "9999");
            var unknownUser = manager.Login("CC", "55555555", BackendFixture.LauraPassword);

            Assert.Equal("Usuario o contraseña incorrectos", wrongPassword.Exception.Message);
            Assert.Equal("Usuario o contraseña incorrectos", unknownUser.Exception.Message);
            Assert.Null(BackendFixture.Device.CachedProfile);
        }

        [Fact]
        public void Logout_RevokesTheToken_SoTheServicesRefuseIt()
        {
            var profile = backend.SignIn();
            Assert.True(new FamilyGroupManager().UpdateFamilyGroupLocalStorage().Data);

            Assert.True(new AuthenticationManager().Logout().Data);
            Assert.Null(BackendFixture.Device.CachedProfile);

            BackendFixture.Device.UpdateStoredProfile(profile);
            Assert.IsType<AuthenticationRequiredException>(new BalanceManager().FetchBalance().Exception);
            BackendFixture.Device.RemoveStoredProfile();
        }

        [Fact]
        public void RegisterDevice_ForAKnownUser_IsStored_AndForAnUnknownOneIsRefused()
        {
            var manager = new AccountManager();

            Assert.True(manager.RegisterDevice("CC", BackendFixture.Laura).Data.Result);
            Assert.IsType<NoDataException>(manager.RegisterDevice("CC", "55555555").Exception);
        }

        [Fact]
        public void ChangePassword_WithAWrongCurrentPassword_IsRefused()
        {
            backend.SignIn(BackendFixture.Andres, BackendFixture.AndresPassword);

            var wrongCurrent = new AccountManager().ChangePassword(new ChangePasswordRequest { User = "CC" + BackendFixture.Andres, CurrentPassword = "0000", NewPassword = "8642", ConfirmPassword = "8642" });

            Assert.Equal("La contraseña actual no es correcta", wrongCurrent.Exception.Message);
        }

        [Fact]
        public void UpdatePersonalData_IsReturnedByTheNextFetch()
        {
            backend.SignIn();
            var manager = new UpdatePersonalDataManager();
            var data = manager.FetchPersonalData().Data;

            data.CellPhone = "3157654321";
            data.Address.First().Address = "Calle 10 Sur # 50-28";

            Assert.True(manager.UpdateData(data).Data);
            var fetched = manager.FetchPersonalData().Data;
            Assert.Equal("3157654321", fetched.CellPhone);
            Assert.Equal("Calle 10 Sur # 50-28", fetched.Address.Single().Address);
        }
    }
}
