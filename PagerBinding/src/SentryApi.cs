/*
 * Binds the Java interface com/pager/sdk/SentryApi to C#. All three methods return void; the two
 * SendEventWithMessage overloads share one Java name and are told apart only by their JNI
 * descriptors.
 */
using System;
using Android.Runtime;
using System.Collections;
using System.Collections.Generic;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='SentryApi']"
	[Register ("com/pager/sdk/SentryApi", "", "Com.Pager.Sdk.ISentryApiInvoker")]
	public partial interface ISentryApi : IJavaObject, IDisposable {
		/// <summary>
		/// Takes a Request and a Response together.
		/// </summary>
		[Register ("sendEventForRequest", "(Lcom/pager/sdk/Request;Lcom/pager/sdk/Response;)V", "GetSendEventForRequest_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_Handler:Com.Pager.Sdk.ISentryApiInvoker, PagerBinding")]
		void SendEventForRequest (global::Com.Pager.Sdk.Request p0, global::Com.Pager.Sdk.Response p1);

		/// <summary>
		/// The shorter overload takes a java.lang.String and a SentryLevel, with no extra map.
		/// </summary>
		[Register ("sendEventWithMessage", "(Ljava/lang/String;Lcom/pager/sdk/SentryLevel;)V", "GetSendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_Handler:Com.Pager.Sdk.ISentryApiInvoker, PagerBinding")]
		void SendEventWithMessage (string p0, global::Com.Pager.Sdk.SentryLevel p1);

		/// <summary>
		/// Adds a Map argument, marshalled from IDictionary&lt;string, Java.Lang.Object&gt;, whose
		/// keys become java.lang.String.
		/// </summary>
		[Register ("sendEventWithMessage", "(Ljava/lang/String;Lcom/pager/sdk/SentryLevel;Ljava/util/Map;)V", "GetSendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_Ljava_util_Map_Handler:Com.Pager.Sdk.ISentryApiInvoker, PagerBinding")]
		void SendEventWithMessage (string p0, global::Com.Pager.Sdk.SentryLevel p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2);
	}
}
