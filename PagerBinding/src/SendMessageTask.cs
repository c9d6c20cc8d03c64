/*
 * Maps the Java interface com/pager/sdk/SendMessageTask to C# with one exec method.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='SendMessageTask']"
	[Register ("com/pager/sdk/SendMessageTask", "", "Com.Pager.Sdk.ISendMessageTaskInvoker")]
	public partial interface ISendMessageTask : IJavaObject, IDisposable {
		/// <summary>
		/// Takes two java.lang.String values, p0 then p1, and returns a Completable that carries no
		/// value.
		/// </summary>
		[Register ("exec", "(Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Completable;", "GetExec_Ljava_lang_String_Ljava_lang_String_Handler:Com.Pager.Sdk.ISendMessageTaskInvoker, PagerBinding")]
		global::IO.Reactivex.Completable Exec (string p0, string p1);
	}
}
