/*
 * Binds the Java listener com/pager/sdk/MultiplePermissionsListener to C#; a managed
 * implementation receives both callbacks through handlers that the connector strings look up on
 * IMultiplePermissionsListenerInvoker.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='MultiplePermissionsListener']"
	[Register ("com/pager/sdk/MultiplePermissionsListener", "", "Com.Pager.Sdk.IMultiplePermissionsListenerInvoker")]
	public partial interface IMultiplePermissionsListener : IJavaObject, IDisposable {
		/// <summary>
		/// The java.util.List argument is marshalled to IList&lt;PermissionRequest&gt;, and p1 is
		/// an IPermissionToken whose continue or cancel method the implementer can call.
		/// </summary>
		[Register ("onPermissionRationaleShouldBeShown", "(Ljava/util/List;Lcom/pager/sdk/PermissionToken;)V", "GetOnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_pager_sdk_PermissionToken_Handler:Com.Pager.Sdk.IMultiplePermissionsListenerInvoker, PagerBinding")]
		void OnPermissionRationaleShouldBeShown (global::System.Collections.Generic.IList<global::Com.Pager.Sdk.PermissionRequest> p0, global::Com.Pager.Sdk.IPermissionToken p1);

		/// <summary>
		/// Receives a MultiplePermissionsReport and returns void, descriptor
		/// (Lcom/pager/sdk/MultiplePermissionsReport;)V.
		/// </summary>
		[Register ("onPermissionsChecked", "(Lcom/pager/sdk/MultiplePermissionsReport;)V", "GetOnPermissionsChecked_Lcom_pager_sdk_MultiplePermissionsReport_Handler:Com.Pager.Sdk.IMultiplePermissionsListenerInvoker, PagerBinding")]
		void OnPermissionsChecked (global::Com.Pager.Sdk.MultiplePermissionsReport p0);
	}
}
