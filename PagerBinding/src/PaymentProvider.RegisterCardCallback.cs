/*
 * Binds the Java nested interface PaymentProvider$RegisterCardCallback to C#, flattened to the
 * top-level name IPaymentProviderRegisterCardCallback in this namespace.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='PaymentProvider.RegisterCardCallback']"
	[Register ("com/pager/sdk/PaymentProvider$RegisterCardCallback", "", "Com.Pager.Sdk.IPaymentProviderRegisterCardCallbackInvoker")]
	public partial interface IPaymentProviderRegisterCardCallback : IJavaObject, IDisposable {
		/// <summary>
		/// Both methods take no arguments and return void (descriptor ()V), so an implementer
		/// learns only which of the two outcomes occurred.
		/// </summary>
		[Register ("failed", "()V", "GetFailedHandler:Com.Pager.Sdk.IPaymentProviderRegisterCardCallbackInvoker, PagerBinding")]
		void Failed ();

		[Register ("success", "()V", "GetSuccessHandler:Com.Pager.Sdk.IPaymentProviderRegisterCardCallbackInvoker, PagerBinding")]
		void Success ();
	}
}
