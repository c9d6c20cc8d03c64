/*
 * Builds RegisteredCreditCard sample objects for the payment-method response. Twelve private
 * fields cover owner, card, bank, pointer and movement data, and the constructor fills all of
 * them. Each With method overwrites one field and returns the builder for chaining, and Build
 * copies every field into a new card. PaymentMethodResponseBuilder calls it with no overrides, so
 * these constructor values are what that response shows for its only card.
 */
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket.Payment
{
    public class RegisteredCreditCardBuilder
    {
        /// <summary>
        /// Initial values live in the constructor below. A field added here needs a sample value
        /// there and a matching line in Build, or the card property is left at its default.
        /// </summary>
        private string ownerDocumentType;
        private string ownerDocumentNumber;
        private string ownerName;
        private string franchise;
        private string country;
        private string bankIdentifier;
        private string bankName;
        private string hiddenAccountNumber;
        private string accountType;
        private string debtorPointer;
        private string creditorPointer;
        private IEnumerable<PaymentMovement> movements;

        public RegisteredCreditCardBuilder WithOwnerDocumentType(string ownerDocumentType)
        {
            this.ownerDocumentType = ownerDocumentType;
            return this;
        }

        public RegisteredCreditCardBuilder WithOwnerDocumentNumber(string ownerDocumentNumber)
        {
            this.ownerDocumentNumber = ownerDocumentNumber;
            return this;
        }

        public RegisteredCreditCardBuilder WithOwnerName(string ownerName)
        {
            this.ownerName = ownerName;
            return this;
        }

        public RegisteredCreditCardBuilder WithFranchise(string franchise)
        {
            this.franchise = franchise;
            return this;
        }

        public RegisteredCreditCardBuilder WithCountry(string country)
        {
            this.country = country;
            return this;
        }

        public RegisteredCreditCardBuilder WithBankIdentifier(string bankIdentifier)
        {
            this.bankIdentifier = bankIdentifier;
            return this;
        }

        public RegisteredCreditCardBuilder WithBankName(string bankName)
        {
            this.bankName = bankName;
            return this;
        }

        public RegisteredCreditCardBuilder WithHiddenAccountNumber(string hiddenAccountNumber)
        {
            this.hiddenAccountNumber = hiddenAccountNumber;
            return this;
        }

        public RegisteredCreditCardBuilder WithAccountType(string accountType)
        {
            this.accountType = accountType;
            return this;
        }

        /// <summary>
        /// The sequence is stored as given. Passing Enumerable.Empty yields a card with no
        /// movements, the same way PaymentMethodResponseBuilder empties some accounts.
        /// </summary>
        public RegisteredCreditCardBuilder WithMovements(IEnumerable<PaymentMovement> movements)
        {
            this.movements = movements;
            return this;
        }

        public RegisteredCreditCardBuilder WithDebtorPointer(string debtorPointer)
        {
            this.debtorPointer = debtorPointer;
            return this;
        }

        public RegisteredCreditCardBuilder WithCreditorPointer(string creditorPointer)
        {
            this.creditorPointer = creditorPointer;
            return this;
        }

        /// <summary>
        /// Each of the twelve fields maps to the property of the same name. Build reads the current
        /// state at call time, so a With call made after Build affects only later cards.
        /// </summary>
        public RegisteredCreditCard Build()
        {
            return new RegisteredCreditCard
            {
                OwnerDocumentType = ownerDocumentType,
                OwnerDocumentNumber = ownerDocumentNumber,
                OwnerName = ownerName,
                Franchise = franchise,
                Country = country,
                BankIdentifier = bankIdentifier,
                BankName = bankName,
                CreditorPointer = creditorPointer,
                DebtorPointer = debtorPointer,
                HiddenAccountNumber = hiddenAccountNumber,
                AccountType = accountType,
                Movements = movements
            };
        }

        /// <summary>
        /// Compared with RegisteredPaymentAccountBuilder, the card uses a different bank identifier
        /// and account type but the same debtor and creditor pointers. It also adds owner document
        /// and franchise fields that accounts lack.
        /// </summary>
        public RegisteredCreditCardBuilder()
        {
            this.ownerDocumentType = "C";
            this.ownerDocumentNumber = "82748952";
            this.ownerName = "Cristiano Ronaldo";
            this.franchise = "VISA";
            this.country = "CO";
            this.bankIdentifier = "01";
            this.bankName = "Bancote";
            this.hiddenAccountNumber = "**** **** **** 2323";
            this.accountType = "04";
            this.debtorPointer = "001";
            this.creditorPointer = "002";
            // Seven movements. One has the PaymentMovementBuilder defaults, one has value 95665,
            // and the remaining five use a slash-separated date. The third keeps value 35000 like
            // the default. The last four are identical at 42554, giving duplicate entries with
            // equal value and date.
            this.movements = new List<PaymentMovement>
            { 
                new PaymentMovementBuilder().Build(),
                new PaymentMovementBuilder().WithValue(95665).Build(),
                new PaymentMovementBuilder().WithValue(35000).WithDate("03/05/2020").Build(),
                new PaymentMovementBuilder().WithValue(42554).WithDate("03/05/2020").Build(),
                new PaymentMovementBuilder().WithValue(42554).WithDate("03/05/2020").Build(),
                new PaymentMovementBuilder().WithValue(42554).WithDate("03/05/2020").Build(),
                new PaymentMovementBuilder().WithValue(42554).WithDate("03/05/2020").Build()
            };
        }
    }
}
