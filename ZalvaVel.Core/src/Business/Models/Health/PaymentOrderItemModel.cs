/*
 * Payment order extended with a color string for its payment method.
 */
using ZalvaVel.Core.Business.Dtos.LifeClaimService;

namespace ZalvaVel.Core.Business.Models.Health
{
    public class PaymentOrderItemModel : LifeClaimPaymentOrderModel
    {
        public string PaymentMethodColor { get; set; }
    }
}
