/*
 * Binds com/pager/sdk/LogoutCallback with two void methods: OnFailed receives a PagerException and
 * OnSuccess takes nothing. Its failure method is named OnFailed, not OnError as in the other
 * callback interfaces here.
 */
using Android.Runtime;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/LogoutCallback", "", "Com.Pager.Sdk.ILogoutCallbackInvoker")]
	public interface ILogoutCallback : Android.Runtime.IJavaObject, System.IDisposable
	{
		[Register ("onFailed", "(Lcom/pager/sdk/PagerException;)V", "GetOnFailed_Lcom_pager_sdk_PagerException_Handler:Com.Pager.Sdk.ILogoutCallbackInvoker, PagerBinding")]
		void OnFailed (global::Com.Pager.Sdk.PagerException pagerException);

		[Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Pager.Sdk.ILogoutCallbackInvoker, PagerBinding")]
		void OnSuccess ();

	}
}
