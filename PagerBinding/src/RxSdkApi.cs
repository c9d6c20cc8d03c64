/*
 * Maps com/pager/sdk/RxSdkApi to C#; it has the same two Java method names as ISdkApi, but they
 * return RxJava types instead of response bodies.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='RxSdkApi']"
	[Register ("com/pager/sdk/RxSdkApi", "", "Com.Pager.Sdk.IRxSdkApiInvoker")]
	public partial interface IRxSdkApi : IJavaObject, IDisposable {
		/// <summary>
		/// Returns a Maybe, so the result may be absent.
		/// </summary>
		[Register ("configuration", "(Ljava/lang/String;)Lio/reactivex/Maybe;", "GetConfiguration_Ljava_lang_String_Handler:Com.Pager.Sdk.IRxSdkApiInvoker, PagerBinding")]
		global::IO.Reactivex.Maybe Configuration (string p0);

		/// <summary>
		/// Returns a Single, which yields exactly one value or an error.
		/// </summary>
		[Register ("versionCheck", "()Lio/reactivex/Single;", "GetVersionCheckHandler:Com.Pager.Sdk.IRxSdkApiInvoker, PagerBinding")]
		global::IO.Reactivex.Single VersionCheck ();
	}
}
