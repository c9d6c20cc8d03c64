/*
 * Maps the Java interface com/pager/sdk/SendReceiveTask to C# with one exec method.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='SendReceiveTask']"
	[Register ("com/pager/sdk/SendReceiveTask", "", "Com.Pager.Sdk.ISendReceiveTaskInvoker")]
	public partial interface ISendReceiveTask : IJavaObject, IDisposable {
		/// <summary>
		/// Takes no arguments and returns a Completable, which signals only completion or an error.
		/// </summary>
		[Register ("exec", "()Lio/reactivex/Completable;", "GetExecHandler:Com.Pager.Sdk.ISendReceiveTaskInvoker, PagerBinding")]
		global::IO.Reactivex.Completable Exec ();
	}
}
