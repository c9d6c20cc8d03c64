/*
 * Binds com/pager/sdk/DisabledMessage, whose one method Disabled takes no arguments and returns a
 * com/pager/sdk/ChatMessage wrapped as the managed ChatMessage type.
 */
using Android.Runtime;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/DisabledMessage", "", "Com.Pager.Sdk.IDisabledMessageInvoker")]
	public interface IDisabledMessage : Android.Runtime.IJavaObject, System.IDisposable
	{
		[Register ("disabled", "()Lcom/pager/sdk/ChatMessage;", "GetDisabledHandler:Com.Pager.Sdk.IDisabledMessageInvoker, PagerBinding")]
		global::Com.Pager.Sdk.ChatMessage Disabled ();

	}
}
