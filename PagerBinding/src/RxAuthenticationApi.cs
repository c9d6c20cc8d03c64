/*
 * Binds the Java interface com/pager/sdk/RxAuthenticationApi to C#; both methods return a raw
 * RxJava Single, which emits exactly one value or an error.
 */
using System;
using Android.Runtime;
using System.Collections;
using System.Collections.Generic;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='RxAuthenticationApi']"
	[Register ("com/pager/sdk/RxAuthenticationApi", "", "Com.Pager.Sdk.IRxAuthenticationApiInvoker")]
	public partial interface IRxAuthenticationApi : IJavaObject, IDisposable {
		/// <summary>
		/// p1 is marshalled from IDictionary&lt;string, Java.Lang.Object&gt; to a java.util.Map, so
		/// its values must be Java objects.
		/// </summary>
		[Register ("authenticateWithAuthCode", "(Ljava/lang/String;Ljava/util/Map;)Lio/reactivex/Single;", "GetAuthenticateWithAuthCode_Ljava_lang_String_Ljava_util_Map_Handler:Com.Pager.Sdk.IRxAuthenticationApiInvoker, PagerBinding")]
		global::IO.Reactivex.Single AuthenticateWithAuthCode (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1);

		/// <summary>
		/// Takes a single java.lang.String.
		/// </summary>
		[Register ("authenticateWithGuestCode", "(Ljava/lang/String;)Lio/reactivex/Single;", "GetAuthenticateWithGuestCode_Ljava_lang_String_Handler:Com.Pager.Sdk.IRxAuthenticationApiInvoker, PagerBinding")]
		global::IO.Reactivex.Single AuthenticateWithGuestCode (string p0);
	}
}
