/*
 * Wraps payment orders in a LifeClaimPaymentOrderContainer, defaulting to the one-order list from
 * LifeClaimPaymentOrderModelBuilder.BuildList. WithPaymentOrders stores any list unchanged,
 * including null or empty.
 */
using ZalvaVel.Core.Business.Dtos.LifeClaimService;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.LifeClaim
{
    public class LifeClaimPaymentOrderContainerBuilder
    {
        private List<LifeClaimPaymentOrderModel> paymentOrders = new LifeClaimPaymentOrderModelBuilder().BuildList();

        public LifeClaimPaymentOrderContainerBuilder WithPaymentOrders(List<LifeClaimPaymentOrderModel> paymentOrders)
        {
            this.paymentOrders = paymentOrders;
            return this;
        }

        public LifeClaimPaymentOrderContainer Build()
        {
            // The stored list reference is handed over directly, so containers built from one
            // builder share it.
            return new LifeClaimPaymentOrderContainer()
            {
                PaymentOrders = paymentOrders
            };
        }
    }
}
