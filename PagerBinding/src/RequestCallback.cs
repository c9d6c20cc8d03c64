/*
 * Binds the Java interface com/pager/sdk/RequestCallback to C#, with one method for failure and
 * one for a ready result.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='RequestCallback']"
	[Register ("com/pager/sdk/RequestCallback", "", "Com.Pager.Sdk.IRequestCallbackInvoker")]
	public partial interface IRequestCallback : IJavaObject, IDisposable {
		/// <summary>
		/// The failure is handed over as a PagerException argument, not thrown.
		/// </summary>
		[Register ("onFailed", "(Lcom/pager/sdk/PagerException;)V", "GetOnFailed_Lcom_pager_sdk_PagerException_Handler:Com.Pager.Sdk.IRequestCallbackInvoker, PagerBinding")]
		void OnFailed (global::Com.Pager.Sdk.PagerException p0);

		/// <summary>
		/// A ready result is delivered as an Android Intent.
		/// </summary>
		[Register ("onReady", "(Landroid/content/Intent;)V", "GetOnReady_Landroid_content_Intent_Handler:Com.Pager.Sdk.IRequestCallbackInvoker, PagerBinding")]
		void OnReady (global::Android.Content.Intent p0);
	}
}
