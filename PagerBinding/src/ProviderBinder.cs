/*
 * Binds the Java interface com/pager/sdk/ProviderBinder to C# with a single method.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='ProviderBinder']"
	[Register ("com/pager/sdk/ProviderBinder", "", "Com.Pager.Sdk.IProviderBinderInvoker")]
	public partial interface IProviderBinder : IJavaObject, IDisposable {
		/// <summary>
		/// Takes a Provider and returns void, descriptor (Lcom/pager/sdk/Provider;)V.
		/// </summary>
		[Register ("bind", "(Lcom/pager/sdk/Provider;)V", "GetBind_Lcom_pager_sdk_Provider_Handler:Com.Pager.Sdk.IProviderBinderInvoker, PagerBinding")]
		void Bind (global::Com.Pager.Sdk.Provider p0);
	}
}
