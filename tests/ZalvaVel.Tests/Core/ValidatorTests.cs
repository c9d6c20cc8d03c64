using Xunit;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Tests.Core
{
    [Collection("Backend")]
    public class ValidatorTests
    {
        [Fact]
        public void ChangePassword_ReportsEachBrokenRule_BeforeCallingTheService()
        {
            var manager = new AccountManager();

            var empty = manager.ChangePassword(new ChangePasswordRequest()).Exception.Message;
            Assert.Contains(AccountStrings.CurrentPasswordEmpty, empty);
            Assert.Contains(AccountStrings.ChangePasswordEmpty, empty);
            Assert.Contains(AccountStrings.ChangeConfrimPasswordEmpty, empty);
            Assert.DoesNotContain(ValidationStrings.NotEqualPassword, empty);

            var mismatch = manager.ChangePassword(new ChangePasswordRequest { CurrentPassword = "Clave2023", NewPassword = "Clave2024", ConfirmPassword = "Clave2025" });
            Assert.Null(mismatch.Data);
            Assert.Equal($"- {ValidationStrings.NotEqualPassword}\n", mismatch.Exception.Message);

            var unchanged = manager.ChangePassword(new ChangePasswordRequest { CurrentPassword = "Clave2023", NewPassword = "Clave2023", ConfirmPassword = "Clave2023" });
            Assert.Equal($"- {ValidationStrings.NotEqualCurrentPassword}\n", unchanged.Exception.Message);
        }

        [Fact]
        public void RefundContactData_NeedsAValidEmailAndATenDigitCellPhone()
        {
            var manager = new RefundsManager();

            Assert.True(manager.ValidatePersonalInfoRefund("ana.gomez@correo.com", "3001234567").Data);

            var wrong = manager.ValidatePersonalInfoRefund("ana.gomez@", "4441234").Exception.Message;
            Assert.Contains(ValidationStrings.EmailFormatIsIncorrect, wrong);
            Assert.Contains(ValidationStrings.CellPhoneFormatRequired, wrong);

            var missing = manager.ValidatePersonalInfoRefund(null, "").Exception.Message;
            Assert.Contains(ValidationStrings.EmailIsNull, missing);
            Assert.Contains(ValidationStrings.PhoneNumberRequired, missing);
        }

        [Fact]
        public void RefundContactData_TakesAnEmailWrittenWithCapitals()
        {
            Assert.True(new RefundsManager().ValidatePersonalInfoRefund("Ana.Gomez@Correo.com", "3001234567").Data);
        }
    }
}
