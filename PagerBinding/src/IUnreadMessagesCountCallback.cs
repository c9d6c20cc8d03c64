using System;
using Android.Runtime;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='UnreadMessagesCountCallback']"
	[Register ("com/pager/sdk/UnreadMessagesCountCallback", "", "Com.Pager.Sdk.IUnreadMessagesCountCallbackInvoker")]
	public partial interface IUnreadMessagesCountCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
