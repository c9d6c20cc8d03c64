/*
 * Maps the Java interface com/pager/sdk/Progress to C# with one callback method.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='Progress']"
	[Register ("com/pager/sdk/Progress", "", "Com.Pager.Sdk.IProgressInvoker")]
	public partial interface IProgress : IJavaObject, IDisposable {
		/// <summary>
		/// Descriptor (JJZ)V: two Java longs and a boolean, returning void.
		/// </summary>
		[Register ("progress", "(JJZ)V", "GetProgress_JJZHandler:Com.Pager.Sdk.IProgressInvoker, PagerBinding")]
		void Progress (long p0, long p1, bool p2);
	}
}
