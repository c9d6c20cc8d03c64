/*
 * Maps the Java interface com/pager/sdk/SendIsTypingTask to C# with one exec method.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='SendIsTypingTask']"
	[Register ("com/pager/sdk/SendIsTypingTask", "", "Com.Pager.Sdk.ISendIsTypingTaskInvoker")]
	public partial interface ISendIsTypingTask : IJavaObject, IDisposable {
		/// <summary>
		/// Takes a single Java boolean, descriptor (Z), and returns a Completable.
		/// </summary>
		[Register ("exec", "(Z)Lio/reactivex/Completable;", "GetExec_ZHandler:Com.Pager.Sdk.ISendIsTypingTaskInvoker, PagerBinding")]
		global::IO.Reactivex.Completable Exec (bool p0);
	}
}
