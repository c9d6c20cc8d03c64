/*
 * Maps the Java interface com/pager/sdk/SetupCallback to C#, with separate failure and success
 * callbacks.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='SetupCallback']"
	[Register ("com/pager/sdk/SetupCallback", "", "Com.Pager.Sdk.ISetupCallbackInvoker")]
	public partial interface ISetupCallback : IJavaObject, IDisposable {
		/// <summary>
		/// Unlike the other bindings here, the parameter keeps a real name, pagerException; the
		/// failure is reported through this argument, not thrown.
		/// </summary>
		[Register ("onFailed", "(Lcom/pager/sdk/PagerException;)V", "GetOnFailed_Lcom_pager_sdk_PagerException_Handler:Com.Pager.Sdk.ISetupCallbackInvoker, PagerBinding")]
		void OnFailed (global::Com.Pager.Sdk.PagerException pagerException);

		[Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Pager.Sdk.ISetupCallbackInvoker, PagerBinding")]
		void OnSuccess ();
	}
}
