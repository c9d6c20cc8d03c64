/*
 * Maps the Java interface com/pager/sdk/PagerPushNotificationPayload to C# with one accessor-style
 * method.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='PagerPushNotificationPayload']"
	[Register ("com/pager/sdk/PagerPushNotificationPayload", "", "Com.Pager.Sdk.IPagerPushNotificationPayloadInvoker")]
	public partial interface IPagerPushNotificationPayload : IJavaObject, IDisposable {
		/// <summary>
		/// Takes no arguments and returns a PagerNotification, descriptor
		/// ()Lcom/pager/sdk/PagerNotification;.
		/// </summary>
		[Register ("notification", "()Lcom/pager/sdk/PagerNotification;", "GetNotificationHandler:Com.Pager.Sdk.IPagerPushNotificationPayloadInvoker, PagerBinding")]
		global::Com.Pager.Sdk.PagerNotification Notification ();
	}
}
