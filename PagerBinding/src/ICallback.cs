/*
 * Binds com/pager/sdk/Callback with two void methods: OnError receives a java.lang.Exception and
 * OnSuccess takes no arguments. ICallbackInvoker supplies the handlers named in each Register
 * attribute.
 */
using Android.Runtime;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/Callback", "", "Com.Pager.Sdk.ICallbackInvoker")]
	public interface ICallback : Android.Runtime.IJavaObject, System.IDisposable
	{
		[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler:Com.Pager.Sdk.ICallbackInvoker, PagerBinding")]
		void OnError (global::Java.Lang.Exception p0);

		[Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Pager.Sdk.ICallbackInvoker, PagerBinding")]
		void OnSuccess ();

	}
}
