// Stand-in for com.braintreepayments.api.interfaces.PaymentMethodNonceCreatedListener (Com.Braintreepayments.Api.Interfaces.IPaymentMethodNonceCreatedListener): the type only (named in signatures by part 004).
using Android.Runtime;

namespace Com.Braintreepayments.Api.Interfaces
{
    [Register("com/braintreepayments/api/interfaces/PaymentMethodNonceCreatedListener", "", "Com.Braintreepayments.Api.Interfaces.IPaymentMethodNonceCreatedListenerInvoker")]
    public interface IPaymentMethodNonceCreatedListener : IJavaObject
    {
    }
}
