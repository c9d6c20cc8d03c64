// Stand-in for com.braintreepayments.api.BraintreeFragment (Com.Braintreepayments.Api.BraintreeFragment): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/BraintreeFragment", DoNotGenerateAcw = true)]
    public class BraintreeFragment : Java.Lang.Object
    {
        protected BraintreeFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
