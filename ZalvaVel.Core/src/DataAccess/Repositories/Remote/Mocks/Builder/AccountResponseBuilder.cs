/*
 * Produces AccountResponse objects. Name, email and phone fields start with fixed defaults, and
 * each With method replaces one field and returns the same builder. Build copies every field into
 * a new response. SalesforceDtoBuilder uses this builder's default output as the single record of
 * its query result.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AccountService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder
{
    public class AccountResponseBuilder
    {
        private string name = "Carlos Gomez";
        private string fullName = "Carlos Andres Gomez Diaz";
        private string personEmail = "cgomez@mail.example";
        private string personMobilePhone = "3000000000";
        private string personHomePhone = "3000000000";
        /// <summary>
        /// gender has no initializer, so it stays null in built responses unless WithGender is
        /// called.
        /// </summary>
        private string gender;

        public AccountResponseBuilder WithName(string name)
        {
            this.name = name;
            return this;
        }

        public AccountResponseBuilder WithFullName(string fullName)
        {
            this.fullName = fullName;
            return this;
        }

        public AccountResponseBuilder WithGender(string gender)
        {
            this.gender = gender;
            return this;
        }


        public AccountResponseBuilder WithPersonEmail(string personEmail)
        {
            this.personEmail = personEmail;
            return this;
        }

        public AccountResponseBuilder WithPersonMobilePhone(string personMobilePhone)
        {
            this.personMobilePhone = personMobilePhone;
            return this;
        }

        public AccountResponseBuilder WithPersonHomePhone(string personHomePhone)
        {
            this.personHomePhone = personHomePhone;
            return this;
        }

        /// <summary>
        /// Each call returns a new AccountResponse. The builder can keep receiving With calls
        /// afterwards without altering responses it already built.
        /// </summary>
        public AccountResponse Build()
        {
            return new AccountResponse
            {
                Name = name,
                FullName = fullName,
                PersonEmail = personEmail,
                PersonHomePhone = personHomePhone,
                PersonMobilePhone = personMobilePhone,
                Gender = gender,
            };
        }
    }
}
