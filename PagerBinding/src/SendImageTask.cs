/*
 * Maps the Java interface com/pager/sdk/SendImageTask to C# with one exec method.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='SendImageTask']"
	[Register ("com/pager/sdk/SendImageTask", "", "Com.Pager.Sdk.ISendImageTaskInvoker")]
	public partial interface ISendImageTask : IJavaObject, IDisposable {
		/// <summary>
		/// Descriptor (String, File, int, int, String) returning Observable; the two int arguments
		/// p2 and p3 are unnamed, so their order matters.
		/// </summary>
		[Register ("exec", "(Ljava/lang/String;Ljava/io/File;IILjava/lang/String;)Lio/reactivex/Observable;", "GetExec_Ljava_lang_String_Ljava_io_File_IILjava_lang_String_Handler:Com.Pager.Sdk.ISendImageTaskInvoker, PagerBinding")]
		global::IO.Reactivex.Observable Exec (string p0, global::Java.IO.File p1, int p2, int p3, string p4);
	}
}
