/*
 * Binds com/pager/sdk/SdkApi to C#; unlike IRxSdkApi, its methods return response body objects
 * directly, so each call hands back its result when it returns.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='SdkApi']"
	[Register ("com/pager/sdk/SdkApi", "", "Com.Pager.Sdk.ISdkApiInvoker")]
	public partial interface ISdkApi : IJavaObject, IDisposable {
		/// <summary>
		/// Takes a java.lang.String and returns a ConfigurationResponseBody.
		/// </summary>
		[Register ("configuration", "(Ljava/lang/String;)Lcom/pager/sdk/ConfigurationResponseBody;", "GetConfiguration_Ljava_lang_String_Handler:Com.Pager.Sdk.ISdkApiInvoker, PagerBinding")]
		global::Com.Pager.Sdk.ConfigurationResponseBody Configuration (string p0);

		/// <summary>
		/// Takes no arguments and returns a VersionCheckResponseBody.
		/// </summary>
		[Register ("versionCheck", "()Lcom/pager/sdk/VersionCheckResponseBody;", "GetVersionCheckHandler:Com.Pager.Sdk.ISdkApiInvoker, PagerBinding")]
		global::Com.Pager.Sdk.VersionCheckResponseBody VersionCheck ();
	}
}
