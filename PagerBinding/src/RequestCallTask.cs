/*
 * Maps the Java interface com/pager/sdk/RequestCallTask to C# with one exec method.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='RequestCallTask']"
	[Register ("com/pager/sdk/RequestCallTask", "", "Com.Pager.Sdk.IRequestCallTaskInvoker")]
	public partial interface IRequestCallTask : IJavaObject, IDisposable {
		/// <summary>
		/// Takes one java.lang.String and returns a raw RxJava Observable whose items are untyped
		/// on the C# side.
		/// </summary>
		[Register ("exec", "(Ljava/lang/String;)Lio/reactivex/Observable;", "GetExec_Ljava_lang_String_Handler:Com.Pager.Sdk.IRequestCallTaskInvoker, PagerBinding")]
		global::IO.Reactivex.Observable Exec (string p0);
	}
}
