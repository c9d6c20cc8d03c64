/*
 * Supplies PaymentMovement entries, the items that the account, card and payment-method builders
 * put into their Movements lists. Six fields start with a sample description, company, value,
 * type, currency and date. With methods replace them one at a time, and Build copies them into a
 * new movement.
 */
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket.Payment
{
    public class PaymentMovementBuilder
    {
        private string description = "Pago póliza";
        private string companyName = "Salud";
        /// <summary>
        /// Value is an int, so amounts are whole units with no decimals. The 35000 default is what
        /// callers get unless they use WithValue.
        /// </summary>
        private int value = 35000;
        private string movementType = "S";
        private string currency = "COP";
        /// <summary>
        /// Dates are plain strings with no parsing. This default is hyphenated and year-first,
        /// while the list-building callers pass slash-separated dates, so both forms appear in the
        /// sample data.
        /// </summary>
        private string date = "2020-10-08";

        public PaymentMovementBuilder WithDecription(string description)
        {
            this.description = description;
            return this;
        }

        public PaymentMovementBuilder WithCompanyName(string companyName)
        {
            this.companyName = companyName;
            return this;
        }

        public PaymentMovementBuilder WithValue(int value)
        {
            this.value = value;
            return this;
        }

        public PaymentMovementBuilder WithMovementType(string movementType)
        {
            this.movementType = movementType;
            return this;
        }

        public PaymentMovementBuilder WithCurrency(string currency)
        {
            this.currency = currency;
            return this;
        }

        public PaymentMovementBuilder WithDate(string date)
        {
            this.date = date;
            return this;
        }

        public PaymentMovement Build()
        {
            return new PaymentMovement
            {
                Description = description,
                CompanyName = companyName,
                Value = value,
                MovementType = movementType,
                Currency = currency,
                Date = date
            };
        }

    }
}
