/*
 * Builds RegisteredPaymentAccount sample objects, the bank-account entries of the payment-method
 * response. The constructor seeds ten fields, including three movements from
 * PaymentMovementBuilder. Each With method replaces one field and returns the builder, and Build
 * copies the state into a new account. PaymentMethodResponseBuilder creates sixteen of these
 * builders, overriding mostly the bank identifier, so a changed default here shows in every
 * account of that response unless that entry overrides it.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket.Payment
{
    public class RegisteredPaymentAccountBuilder
    {
        /// <summary>
        /// There are no initializers here; all values come from the constructor. A new field must
        /// be seeded there and copied in Build before it reaches the account.
        /// </summary>
        private string country;
        private string bankIdentifier;
        private string bankName;
        private string accountNumber;
        private string hiddenAccountNumber;
        private string accountType;
        private string ownerName;
        private string debtorPointer;
        private string creditorPointer;
        private IEnumerable<PaymentMovement> movements;

        public RegisteredPaymentAccountBuilder WithCountry(string country)
        {
            this.country = country;
            return this;
        }

        public RegisteredPaymentAccountBuilder WithBankIdentifier(string bankIdentifier)
        {
            this.bankIdentifier = bankIdentifier;
            return this;
        }

        public RegisteredPaymentAccountBuilder WithBankName(string bankName)
        {
            this.bankName = bankName;
            return this;
        }

        public RegisteredPaymentAccountBuilder WithAccountNumber(string accountNumber)
        {
            this.accountNumber = accountNumber;
            return this;
        }

        public RegisteredPaymentAccountBuilder WithHiddenAccountNumber(string hiddenAccountNumber)
        {
            this.hiddenAccountNumber = hiddenAccountNumber;
            return this;
        }

        public RegisteredPaymentAccountBuilder WithAccountType(string accountType)
        {
            this.accountType = accountType;
            return this;
        }

        /// <summary>
        /// Callers pass Enumerable.Empty to produce an account with no movements instead of the
        /// three defaults; the sequence is stored as given.
        /// </summary>
        public RegisteredPaymentAccountBuilder WithMovements(IEnumerable<PaymentMovement> movements)
        {
            this.movements = movements;
            return this;
        }

        public RegisteredPaymentAccountBuilder WithOwnerName(string ownerName)
        {
            this.ownerName = ownerName;
            return this;
        }

        public RegisteredPaymentAccountBuilder WithDebtorPointer(string debtorPointer)
        {
            this.debtorPointer = debtorPointer;
            return this;
        }

        public RegisteredPaymentAccountBuilder WithCreditorPointer(string creditorPointer)
        {
            this.creditorPointer = creditorPointer;
            return this;
        }

        /// <summary>
        /// Build reads the fields at call time, so one builder can produce several accounts, with
        /// overrides applied between calls.
        /// </summary>
        public RegisteredPaymentAccount Build()
        {
            return new RegisteredPaymentAccount
            {
                Country = country,
                BankIdentifier = bankIdentifier,
                BankName = bankName,
                HiddenAccountNumber = hiddenAccountNumber,
                AccountType = accountType,
                Movements = movements,
                OwnerName = ownerName,
                DebtorPointer = debtorPointer,
                CreditorPointer = creditorPointer
            };
        }

        /// <summary>
        /// The debtor and creditor pointers match RegisteredCreditCardBuilder's defaults, so cards
        /// and accounts from default builders carry the same pointer pair.
        /// </summary>
        public RegisteredPaymentAccountBuilder()
        {
            this.country = "CO";
            this.bankIdentifier = "00";
            this.bankName = "Banquito";
            this.accountNumber = "0019855532";
            this.hiddenAccountNumber = "**** **** **** 5532";
            this.accountType = "01";
            this.ownerName = "Batistuta Goleador";
            this.debtorPointer = "001";
            this.creditorPointer = "002";
            // Three movements: one with the PaymentMovementBuilder defaults, one with value 50000,
            // and one with value 22000 and a slash-separated date.
            this.movements = new List<PaymentMovement>
            {
                new PaymentMovementBuilder().Build(),
                new PaymentMovementBuilder().WithValue(50000).Build(),
                new PaymentMovementBuilder().WithValue(22000).WithDate("03/05/2020").Build()
            };

        }
    }
}
