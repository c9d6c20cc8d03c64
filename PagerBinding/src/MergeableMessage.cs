/*
 * Maps the Java interface com/pager/sdk/MergeableMessage to C# as IMergeableMessage, with a single
 * method.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='MergeableMessage']"
	[Register ("com/pager/sdk/MergeableMessage", "", "Com.Pager.Sdk.IMergeableMessageInvoker")]
	public partial interface IMergeableMessage : IJavaObject, IDisposable {
		/// <summary>
		/// Takes a ChatMessage and returns a ChatMessage, as the descriptor
		/// (Lcom/pager/sdk/ChatMessage;)Lcom/pager/sdk/ChatMessage; requires.
		/// </summary>
		[Register ("merge", "(Lcom/pager/sdk/ChatMessage;)Lcom/pager/sdk/ChatMessage;", "GetMerge_Lcom_pager_sdk_ChatMessage_Handler:Com.Pager.Sdk.IMergeableMessageInvoker, PagerBinding")]
		global::Com.Pager.Sdk.ChatMessage Merge (global::Com.Pager.Sdk.ChatMessage p0);
	}
}
