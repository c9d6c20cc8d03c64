/*
 * Assembles PaymentMethodModel sample objects, a Business.Models type whose Movements are Dto
 * PaymentMovement items. The constructor fills every field with sample values, including a
 * four-item movement list built through PaymentMovementBuilder. The chained With methods overwrite
 * single fields before Build copies the state into a new model. Because the constructor already
 * sets everything, a bare new PaymentMethodModelBuilder().Build() yields a filled model, and
 * overrides only need to name what differs.
 */
using ZalvaVel.Core.Business.Models.Pocket.Payments;
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket.Payment
{
    public class PaymentMethodModelBuilder
    {
        /// <summary>
        /// These fields start unset and are filled in the constructor at the end of the class, not
        /// by initializers as in the smaller builders. A field added here needs a default added
        /// there, or it stays null.
        /// </summary>
        private string country;
        private string bankIdentifier;
        private string bankName;
        private string accountNumber;
        private string hiddenAccountNumber;
        private string accountType;
        private string ownerDocumentType;
        private string ownerDocumentNumber;
        private string ownerName;
        private string franchise;
        private string color;
        private string image;
        private string accountTypeName;
        private string debtorPointer;
        private string creditorPointer;
        /// <summary>
        /// Build passes this sequence reference on as it is; the builder itself makes no copy of
        /// the movements.
        /// </summary>
        private IEnumerable<PaymentMovement> movements;
        /// <summary>
        /// Each With method stores its argument without validation, null included, and returns this
        /// so calls chain in any order. The last call for a field wins.
        /// </summary>
        public PaymentMethodModelBuilder WithCountry(string country)
        {
            this.country = country;
            return this;
        }

        public PaymentMethodModelBuilder WithBankIdentifier(string bankIdentifier)
        {
            this.bankIdentifier = bankIdentifier;
            return this;
        }

        public PaymentMethodModelBuilder WithBankName(string bankName)
        {
            this.bankName = bankName;
            return this;
        }

        public PaymentMethodModelBuilder WithAccountNumber(string accountNumber)
        {
            this.accountNumber = accountNumber;
            return this;
        }

        public PaymentMethodModelBuilder WithHiddenAccountNumber(string hiddenAccountNumber)
        {
            this.hiddenAccountNumber = hiddenAccountNumber;
            return this;
        }

        public PaymentMethodModelBuilder WithAccountType(string accountType)
        {
            this.accountType = accountType;
            return this;
        }

        public PaymentMethodModelBuilder WithOwnerDocumentType(string ownerDocumentType)
        {
            this.ownerDocumentType = ownerDocumentType;
            return this;
        }

        public PaymentMethodModelBuilder WithOwnerDocumentNumber(string ownerDocumentNumber)
        {
            this.ownerDocumentNumber = ownerDocumentNumber;
            return this;
        }

        public PaymentMethodModelBuilder WithOwnerName(string ownerName)
        {
            this.ownerName = ownerName;
            return this;
        }

        public PaymentMethodModelBuilder WithFranchise(string franchise)
        {
            this.franchise = franchise;
            return this;
        }

        public PaymentMethodModelBuilder WithColor(string color)
        {
            this.color = color;
            return this;
        }

        public PaymentMethodModelBuilder WithImage(string image)
        {
            this.image = image;
            return this;
        }

        public PaymentMethodModelBuilder WithAccountTypeName(string accountTypeName)
        {
            this.accountTypeName = accountTypeName;
            return this;
        }

        public PaymentMethodModelBuilder WithAccountTypeName(IEnumerable<PaymentMovement> movements)
        {
            this.movements = movements;
            return this;
        }

        public PaymentMethodModelBuilder WithDebtorPointer(string debtorPointer)
        {
            this.debtorPointer = debtorPointer;
            return this;
        }

        public PaymentMethodModelBuilder WithCreditorPointer(string creditorPointer)
        {
            this.creditorPointer = creditorPointer;
            return this;
        }


        /// <summary>
        /// Build maps each field to its property in an object initializer. Thanks to the
        /// constructor defaults, each mapped property gets a non-null value unless a With call
        /// passed null.
        /// </summary>
        public PaymentMethodModel Build()
        {
            return new PaymentMethodModel
            {
                Country = country,
                BankIdentifier = bankIdentifier,
                BankName = bankName,
                HiddenAccountNumber = hiddenAccountNumber,
                AccountType = accountType,
                OwnerDocumentType = ownerDocumentType,
                OwnerDocumentNumber = ownerDocumentNumber,
                OwnerName = ownerName,
                Franchise = franchise,
                Color = color,
                Image = image,
                
                AccountTypeName = accountTypeName,
                DebtorPointer = debtorPointer,
                CreditorPointer = creditorPointer,
                Movements = movements
            };
        }

        /// <summary>
        /// The constructor runs before any With call, so these sample values are exactly what each
        /// override replaces.
        /// </summary>
        public PaymentMethodModelBuilder()
        {
            country = "CO";
            bankIdentifier = "03";
            bankName = "banquito";
            accountNumber = "123456799088";
            hiddenAccountNumber = "**** **** **** 2309";
            accountType = "01";
            ownerDocumentType = "C";
            ownerDocumentNumber = "1234567893";
            ownerName = "Cristiano Ronaldo";
            franchise = "MasterCard";
            color = "Red";
            image = "ic_mastercard";
            accountTypeName = "Tarjeta de crédito";
            debtorPointer = "654321";
            creditorPointer = "456321";
            // Four movements come from PaymentMovementBuilder: the first with all its defaults,
            // the second with value 95665, and the last two with a slash-separated date. The third
            // sets value 35000, equal to PaymentMovementBuilder's default, so it differs from the
            // first only in its date.
            movements = new List<PaymentMovement>
            {
                new PaymentMovementBuilder().Build(),
                new PaymentMovementBuilder().WithValue(95665).Build(),
                new PaymentMovementBuilder().WithValue(35000).WithDate("03/05/2020").Build(),
                new PaymentMovementBuilder().WithValue(42554).WithDate("03/05/2020").Build()
            };
        }
    }
}
