// Stand-in for com.braintreepayments.api.interfaces.BraintreeErrorListener (Com.Braintreepayments.Api.Interfaces.IBraintreeErrorListener): the type only (named in signatures by part 004).
using Android.Runtime;

namespace Com.Braintreepayments.Api.Interfaces
{
    [Register("com/braintreepayments/api/interfaces/BraintreeErrorListener", "", "Com.Braintreepayments.Api.Interfaces.IBraintreeErrorListenerInvoker")]
    public interface IBraintreeErrorListener : IJavaObject
    {
    }
}
