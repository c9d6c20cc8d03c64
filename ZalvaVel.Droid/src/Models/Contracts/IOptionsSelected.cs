/*
 * Callbacks to delete a given payment method or to start adding one.
 */
using ZalvaVel.Core.Business.Models.Pocket.Payments;

namespace ZalvaVel.Droid.Models.Contracts
{
    public interface IOptionsSelected
    {
        void DeletePaymentMethod(PaymentMethodModel paymentMethodModel);

        void AddPaymentMehtod();
    }
}
