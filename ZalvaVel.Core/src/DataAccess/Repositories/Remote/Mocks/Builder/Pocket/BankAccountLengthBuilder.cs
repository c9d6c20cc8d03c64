/*
 * Builds BankAccountLength objects, each a pair of account type and length. Both are strings with
 * preset defaults that chained With methods replace before Build.
 */
using ZalvaVel.Core.Business.Dtos.Pocket;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket
{
    public class BankAccountLengthBuilder
    {
        private string accountType = "01";
        /// <summary>
        /// Held as a zero-padded string. A value set here stays for later builds, which lets
        /// BankAccountConfigurationBuilder produce several lengths from one instance.
        /// </summary>
        private string accountLength = "009";

        public BankAccountLengthBuilder WithAccountType(string accountType)
        {
            this.accountType = accountType;
            return this;
        }

        public BankAccountLengthBuilder WithAccountLength(string accountLength)
        {
            this.accountLength = accountLength;
            return this;
        }

        public BankAccountLength Build()
        {
            return new BankAccountLength
            {
                AccountType = accountType,
                AccountLength = accountLength
            };
        }
    }
}
