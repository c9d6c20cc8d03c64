// Stand-in for com.braintreepayments.api.models.PaymentMethodNonce (Com.Braintreepayments.Api.Models.PaymentMethodNonce): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Com.Braintreepayments.Api.Models
{
    [Register("com/braintreepayments/api/models/PaymentMethodNonce", DoNotGenerateAcw = true)]
    public class PaymentMethodNonce : Java.Lang.Object
    {
        protected PaymentMethodNonce(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
