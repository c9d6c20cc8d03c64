/*
 * Produces mock LifeClaimPaymentOrderModel data for life-claim payments. Seven string fields start
 * with defaults describing one paid cheque order, and chainable With methods overwrite them. Build
 * copies the current values into a new model. BuildList wraps a single Build result in a list, so
 * any With calls made before it carry into that one entry.
 */
using ZalvaVel.Core.Business.Dtos.LifeClaimService;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.LifeClaim
{
    public class LifeClaimPaymentOrderModelBuilder
    {
        private string paymentNumber = "4859936";
        /// <summary>
        /// Dates are ISO-style strings with a UTC offset, stored as text and never parsed here.
        /// </summary>
        private string datePaymentOrder = "2020-07-02T05:00:00.000+0000";
        /// <summary>
        /// The amount is a digit string equal to the default paid value in LifeClaimModelBuilder;
        /// nothing ties the two together if either one changes.
        /// </summary>
        private string valuePayed = "8250000";
        private string paymentMethod = "Cheque";
        private string companyCode = "2000";
        private string dateDisbursement = "2020-07-03T05:00:00.000+0000";
        private string statusDisbursement = "Pagado";

        public LifeClaimPaymentOrderModelBuilder WithPaymentNumber(string paymentNumber)
        {
            this.paymentNumber = paymentNumber;
            return this;
        }

        public LifeClaimPaymentOrderModelBuilder WithDatePaymentOrder(string datePaymentOrder)
        {
            this.datePaymentOrder = datePaymentOrder;
            return this;
        }

        public LifeClaimPaymentOrderModelBuilder WithValuePayed(string valuePayed)
        {
            this.valuePayed = valuePayed;
            return this;
        }

        public LifeClaimPaymentOrderModelBuilder WithPaymentMethod(string paymentMethod)
        {
            this.paymentMethod = paymentMethod;
            return this;
        }

        public LifeClaimPaymentOrderModelBuilder WithCompanyCode(string companyCode)
        {
            this.companyCode = companyCode;
            return this;
        }

        public LifeClaimPaymentOrderModelBuilder WithDateDisbursement(string dateDisbursement)
        {
            this.dateDisbursement = dateDisbursement;
            return this;
        }

        public LifeClaimPaymentOrderModelBuilder WithStatusDisbursement(string statusDisbursement)
        {
            this.statusDisbursement = statusDisbursement;
            return this;
        }

        public LifeClaimPaymentOrderModel Build()
        {
            return new LifeClaimPaymentOrderModel()
            {
                PaymentNumber = paymentNumber,
                DatePaymentOrder = datePaymentOrder,
                ValuePayed = valuePayed,
                PaymentMethod = paymentMethod,
                CompanyCode = companyCode,
                DateDisbursement = dateDisbursement,
                StatusDisbursement = statusDisbursement
            };
        }

        public List<LifeClaimPaymentOrderModel> BuildList()
        {
            var list = new List<LifeClaimPaymentOrderModel>();
            // The list holds only one entry. For example, after WithPaymentMethod("Transferencia")
            // it holds a single order with that method and the other defaults.
            list.Add(Build());
            return list;
        }
    }
}
