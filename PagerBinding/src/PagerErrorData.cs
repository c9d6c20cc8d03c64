/*
 * Binds com/pager/sdk/PagerErrorData to C#; because it extends IParcelable, any managed
 * implementation must also meet Android's Parcelable contract.
 */
using System;
using Android.Runtime;
using System.Collections;
using System.Collections.Generic;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='PagerErrorData']"
	[Register ("com/pager/sdk/PagerErrorData", "", "Com.Pager.Sdk.IPagerErrorDataInvoker")]
	public partial interface IPagerErrorData : global::Android.OS.IParcelable, IJavaObject, IDisposable {
		/// <summary>
		/// The Java Map is marshalled to IDictionary&lt;string, Java.Lang.Object&gt;, so values
		/// need casting.
		/// </summary>
		[Register ("rawData", "()Ljava/util/Map;", "GetRawDataHandler:Com.Pager.Sdk.IPagerErrorDataInvoker, PagerBinding")]
		global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> RawData ();
	}
}
