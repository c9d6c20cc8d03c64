/*
 * Maps the Java interface com/pager/sdk/NewMessagesTask to C# with one exec method.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='NewMessagesTask']"
	[Register ("com/pager/sdk/NewMessagesTask", "", "Com.Pager.Sdk.INewMessagesTaskInvoker")]
	public partial interface INewMessagesTask : IJavaObject, IDisposable {
		/// <summary>
		/// Takes no arguments and returns a raw RxJava Observable, so the caller must cast the
		/// emitted items.
		/// </summary>
		[Register ("exec", "()Lio/reactivex/Observable;", "GetExecHandler:Com.Pager.Sdk.INewMessagesTaskInvoker, PagerBinding")]
		global::IO.Reactivex.Observable Exec ();
	}
}
