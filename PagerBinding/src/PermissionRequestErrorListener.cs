/*
 * Maps the Java interface com/pager/sdk/PermissionRequestErrorListener to C# with a single
 * callback.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='PermissionRequestErrorListener']"
	[Register ("com/pager/sdk/PermissionRequestErrorListener", "", "Com.Pager.Sdk.IPermissionRequestErrorListenerInvoker")]
	public partial interface IPermissionRequestErrorListener : IJavaObject, IDisposable {
		/// <summary>
		/// Receives a DexterError as its only argument and returns void, descriptor
		/// (Lcom/pager/sdk/DexterError;)V.
		/// </summary>
		[Register ("onError", "(Lcom/pager/sdk/DexterError;)V", "GetOnError_Lcom_pager_sdk_DexterError_Handler:Com.Pager.Sdk.IPermissionRequestErrorListenerInvoker, PagerBinding")]
		void OnError (global::Com.Pager.Sdk.DexterError p0);
	}
}
