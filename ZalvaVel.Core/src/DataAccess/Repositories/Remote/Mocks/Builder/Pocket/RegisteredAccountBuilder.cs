/*
 * Builds RegisteredAccountResponse objects that describe a registered bank account and the user
 * document tied to it, starting from a preset default for each field. Chained With methods
 * overwrite single fields and return the builder, and Build copies eight fields into a new
 * response. The fields keep their values after Build, so one builder can produce several accounts
 * that differ only in the fields changed between calls.
 */
using ZalvaVel.Core.Business.Dtos.Pocket;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket
{
    public class RegisteredAccountBuilder
    {
        private string country = "CO";
        private string bankIdentifier = "01";
        private string bankName = "BANCO DE BOGOTÁ";
        /// <summary>
        /// The account text is stored and passed on exactly as given, asterisks included; this
        /// builder applies no formatting.
        /// </summary>
        private string bankAccount = "*****6478";
        private string accountTypeIdentifier = "01";
        private string pointer = "0002";
        private string reference = "01";
        private string userDocumentType = "C";
        private string userDocumentNumber = "32019244";

        public RegisteredAccountBuilder WithCountry(string country)
        {
            this.country = country;
            return this;
        }
        public RegisteredAccountBuilder WithBankIdentifier(string bankIdentifier)
        {
            this.bankIdentifier = bankIdentifier;
            return this;
        }

        public RegisteredAccountBuilder WithBankName(string bankName)
        {
            this.bankName = bankName;
            return this;
        }

        public RegisteredAccountBuilder WithBankAccount(string bankAccount)
        {
            this.bankAccount = bankAccount;
            return this;
        }

        public RegisteredAccountBuilder WithAccountTypeIdentifier(string accountTypeIdentifier)
        {
            this.accountTypeIdentifier = accountTypeIdentifier;
            return this;
        }

        /// <summary>
        /// Pointer is kept as text, so a value such as "2" stays "2" and is not padded to match the
        /// four-character default.
        /// </summary>
        public RegisteredAccountBuilder WithPointer(string pointer)
        {
            this.pointer = pointer;
            return this;
        }

        /// <summary>
        /// The user document type and number are set separately. Changing one leaves the other at
        /// its default, so a different user needs both calls.
        /// </summary>
        public RegisteredAccountBuilder WithUserDocumentType(string userDocumentType)
        {
            this.userDocumentType = userDocumentType;
            return this;
        }
        public RegisteredAccountBuilder WithUserDocumentNumber(string userDocumentNumber)
        {
            this.userDocumentNumber = userDocumentNumber;
            return this;
        }

        /// <summary>
        /// Each call creates a new response from the current fields. For example, two builds with
        /// only WithBankIdentifier called between them give two accounts that differ just in that
        /// identifier.
        /// </summary>
        public RegisteredAccountResponse Build()
        {
            return new RegisteredAccountResponse
            {
                Country = country,
                BankIdentifier = bankIdentifier,
                BankName = bankName,
                BankAccount = bankAccount,
                AccountTypeIdentifier = accountTypeIdentifier,
                Pointer = pointer,
                UserDocumentType = userDocumentType,
                UserDocumentNumber = userDocumentNumber
            };
        }
    }
}
