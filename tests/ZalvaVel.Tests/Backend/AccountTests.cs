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
        [Fact]
        public void Login_WithAWrongPasswordOrAnUnknownUser_IsRefusedAndLeavesNoProfile()
        {
            var manager = new AuthenticationManager();

            var wrongPassword = manager.Login("C", BackendFixture.Laura, "9999");
            var unknownUser = manager.Login("C", "55555555", BackendFixture.LauraPassword);

            Assert.Equal("Usuario o contraseña incorrectos", wrongPassword.Exception.Message);
            Assert.Equal("Usuario o contraseña incorrectos", unknownUser.Exception.Message);
            Assert.Null(Screen.Profile);
        }

        [Fact]
        public void RegisterDevice_ForAKnownUser_IsStored_AndForAnUnknownOneIsRefused()
        {
            var manager = new AccountManager();

            Assert.True(manager.RegisterDevice("C", BackendFixture.Laura).Data.Result);
            Assert.IsType<NoDataException>(manager.RegisterDevice("C", "55555555").Exception);
        }

        [Fact]
        public void ChangePassword_WithAWrongCurrentPassword_IsRefused()
        {
            Screen.SignIn(BackendFixture.Andres, BackendFixture.AndresPassword);

            var wrongCurrent = new AccountManager().ChangePassword(new ChangePasswordRequest { User = Screen.Profile.DocumentType + Screen.Profile.DocumentNumber, CurrentPassword = "0000", NewPassword = "8642", ConfirmPassword = "8642" });

            Assert.Equal("La contraseña actual no es correcta", wrongCurrent.Exception.Message);
        }

        [Fact]
        public void UpdatePersonalData_IsReturnedByTheNextFetch()
        {
            Screen.SignIn();
            var manager = new UpdatePersonalDataManager();
            var data = manager.FetchPersonalData().Data;

            data.CellPhone = "3157654321";
            data.Address.First().Address = "Calle 10 Sur # 50-28";

            Assert.True(manager.UpdateData(data).Data);
            var fetched = manager.FetchPersonalData().Data;
            Assert.Equal("3157654321", fetched.CellPhone);
            Assert.Equal("Calle 10 Sur # 50-28", fetched.Address.Single().Address);
        }

        [Fact]
        public void FetchPersonalData_AsksForTheSignedInUsersOwnRecord()
        {
            Screen.SignIn(BackendFixture.Andres, BackendFixture.AndresPassword);

            Assert.Equal("No se encontraron datos personales", new UpdatePersonalDataManager().FetchPersonalData().Exception.Message);
        }
    }
}
