/*
 * Maps the Java interface com/pager/sdk/TermsOfServiceTask to C# with one exec method.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='TermsOfServiceTask']"
	[Register ("com/pager/sdk/TermsOfServiceTask", "", "Com.Pager.Sdk.ITermsOfServiceTaskInvoker")]
	public partial interface ITermsOfServiceTask : IJavaObject, IDisposable {
		/// <summary>
		/// Takes no arguments and returns a raw RxJava Observable with untyped items.
		/// </summary>
		[Register ("exec", "()Lio/reactivex/Observable;", "GetExecHandler:Com.Pager.Sdk.ITermsOfServiceTaskInvoker, PagerBinding")]
		global::IO.Reactivex.Observable Exec ();
	}
}
