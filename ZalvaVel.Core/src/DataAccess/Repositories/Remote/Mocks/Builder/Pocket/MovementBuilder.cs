/*
 * Creates BalanceMovementResponse objects for mock balance data, with nine preset values, one per
 * private field. Each With method overwrites a field and returns the builder for chaining, and
 * Build copies the current fields into a new response. BalanceResponseBuilder calls Build
 * repeatedly on one instance without changing it, so every movement it adds is identical.
 */
using ZalvaVel.Core.Business.Dtos.Pocket;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket
{
    public class MovementBuilder
    {
        private string description = "Reembolso de EPS";
        /// <summary>
        /// The date is a plain string copied as given and never parsed, so the order of its parts
        /// is whatever the caller supplies.
        /// </summary>
        private string date = "07/02/2015";
        /// <summary>
        /// Stored as an int, so a movement value is limited to int range. BalanceResponseBuilder's
        /// total is a separate int and does not add these up.
        /// </summary>
        private int value = 200000;
        private string companyCode = "1000";
        private string nameCompany = "ZalvaVel";
        private string proccess = "PLEG_1";
        private string paymentNumber = "6103785211";
        /// <summary>
        /// Year and article are strings like the other identifiers, kept as text with no numeric
        /// check.
        /// </summary>
        private string year = "2020";
        private string article = "1";

        public MovementBuilder WithDescription(string description)
        {
            this.description = description;
            return this;
        }

        public MovementBuilder WithDate(string date)
        {
            this.date = date;
            return this;
        }

        public MovementBuilder WithValue(int value)
        {
            this.value = value;
            return this;
        }

        public MovementBuilder WithCompanyCode(string companyCode)
        {
            this.companyCode = companyCode;
            return this;
        }

        public MovementBuilder WithNameCompany(string nameCompany)
        {
            this.nameCompany = nameCompany;
            return this;
        }

        public MovementBuilder WithProccess(string proccess)
        {
            this.proccess = proccess;
            return this;
        }

        public MovementBuilder WithPaymentNumber(string paymentNumber)
        {
            this.paymentNumber = paymentNumber;
            return this;
        }

        public MovementBuilder WithYear(string year)
        {
            this.year = year;
            return this;
        }

        public MovementBuilder WithArticle(string article)
        {
            this.article = article;
            return this;
        }


        public BalanceMovementResponse Build()
        {
            return new BalanceMovementResponse
            {
                Description = description,
                Date = date,
                Value = value,
                CompanyCode = companyCode,
                NameCompany = nameCompany,
                Proccess = proccess,
                PaymentNumber = paymentNumber,
                Year = year,
                Article = article
            };
        }
    }
}
