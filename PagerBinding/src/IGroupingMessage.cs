/*
 * Binds com/pager/sdk/GroupingMessage. IsSameGroupAs takes another IGroupingMessage and returns a
 * Java boolean (Z). SetGrouped takes a boolean flag and returns void.
 */
using Android.Runtime;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/GroupingMessage", "", "Com.Pager.Sdk.IGroupingMessageInvoker")]
	public interface IGroupingMessage : Android.Runtime.IJavaObject, System.IDisposable
	{
		[Register ("isSameGroupAs", "(Lcom/pager/sdk/GroupingMessage;)Z", "GetIsSameGroupAs_Lcom_pager_sdk_GroupingMessage_Handler:Com.Pager.Sdk.IGroupingMessageInvoker, PagerBinding")]
		bool IsSameGroupAs (global::Com.Pager.Sdk.IGroupingMessage p0);

		[Register ("setGrouped", "(Z)V", "GetSetGrouped_ZHandler:Com.Pager.Sdk.IGroupingMessageInvoker, PagerBinding")]
		void SetGrouped (bool p0);

	}
}
