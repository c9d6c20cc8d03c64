/*
 * Binds the Java interface com/pager/sdk/PermissionToken to C#; both methods take no arguments and
 * return void.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='PermissionToken']"
	[Register ("com/pager/sdk/PermissionToken", "", "Com.Pager.Sdk.IPermissionTokenInvoker")]
	public partial interface IPermissionToken : IJavaObject, IDisposable {
		/// <summary>
		/// For managed implementers, handler lookup goes through IPermissionTokenInvoker by way of
		/// the connector named here.
		/// </summary>
		[Register ("cancelPermissionRequest", "()V", "GetCancelPermissionRequestHandler:Com.Pager.Sdk.IPermissionTokenInvoker, PagerBinding")]
		void CancelPermissionRequest ();

		[Register ("continuePermissionRequest", "()V", "GetContinuePermissionRequestHandler:Com.Pager.Sdk.IPermissionTokenInvoker, PagerBinding")]
		void ContinuePermissionRequest ();
	}
}
