/*
 * Maps the Java interface com/pager/sdk/SendAnswerTask to C# with one exec method.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='SendAnswerTask']"
	[Register ("com/pager/sdk/SendAnswerTask", "", "Com.Pager.Sdk.ISendAnswerTaskInvoker")]
	public partial interface ISendAnswerTask : IJavaObject, IDisposable {
		/// <summary>
		/// Takes an AnswerMessageBody and returns a raw RxJava Observable with untyped items.
		/// </summary>
		[Register ("exec", "(Lcom/pager/sdk/AnswerMessageBody;)Lio/reactivex/Observable;", "GetExec_Lcom_pager_sdk_AnswerMessageBody_Handler:Com.Pager.Sdk.ISendAnswerTaskInvoker, PagerBinding")]
		global::IO.Reactivex.Observable Exec (global::Com.Pager.Sdk.AnswerMessageBody p0);
	}
}
