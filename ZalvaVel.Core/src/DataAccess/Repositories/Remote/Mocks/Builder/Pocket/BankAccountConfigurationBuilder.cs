/*
 * Produces a BankAccountConfigurationResponse with a bank's country, identifier, name and list of
 * account lengths. The constructor fills the length list in advance. The chained With methods can
 * replace any of these values before Build gathers them into the response.
 */
using ZalvaVel.Core.Business.Dtos.Pocket;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket
{
    public class BankAccountConfigurationBuilder
    {
        private BankAccountLengthBuilder bankAccountLengthBuilder;

        private string country = "CO";
        private string bankIdentifier = "01";
        private string bankName = "BANCO DE BOGOTA";
        private IList<BankAccountLength> accountLengths = new List<BankAccountLength>();

        /// <summary>
        /// Reuses one BankAccountLengthBuilder, whose settings carry over between builds. The first
        /// entry gets length "009", then WithAccountLength changes it to "010" and then "011". All
        /// three entries keep account type "01" because it is never changed.
        /// </summary>
        public BankAccountConfigurationBuilder()
        {
            bankAccountLengthBuilder = new BankAccountLengthBuilder();
            accountLengths.Add(bankAccountLengthBuilder.Build());
            accountLengths.Add(bankAccountLengthBuilder.WithAccountLength("010").Build());
            accountLengths.Add(bankAccountLengthBuilder.WithAccountLength("011").Build());
        }

        public BankAccountConfigurationBuilder WithCountry(string country)
        {
            this.country = country;
            return this;
        }

        public BankAccountConfigurationBuilder WithBankIdentifier(string bankIdentifier)
        {
            this.bankIdentifier = bankIdentifier;
            return this;
        }

        public BankAccountConfigurationBuilder WithBankName(string bankName)
        {
            this.bankName = bankName;
            return this;
        }

        /// <summary>
        /// Replaces the whole preset list, including the three entries added by the constructor,
        /// with the caller's list.
        /// </summary>
        public BankAccountConfigurationBuilder WithAccountLength(IList<BankAccountLength> accountLengths)
        {
            this.accountLengths = accountLengths;
            return this;
        }


        public BankAccountConfigurationResponse Build()
        {
            return new BankAccountConfigurationResponse
            {
                Country = country,
                BankIdentifier = bankIdentifier,
                BankName = bankName,
                AccountLengths = accountLengths
            };
        }
    }
}
