/*
 * Binds com/pager/sdk/Exceptions, whose Handle takes any java.lang.Throwable and returns a
 * PagerException, mapping any Java failure onto that one type.
 */
using Android.Runtime;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/Exceptions", "", "Com.Pager.Sdk.IExceptionsInvoker")]
	public interface IExceptions : Android.Runtime.IJavaObject, System.IDisposable
	{
		[Register ("handle", "(Ljava/lang/Throwable;)Lcom/pager/sdk/PagerException;", "GetHandle_Ljava_lang_Throwable_Handler:Com.Pager.Sdk.IExceptionsInvoker, PagerBinding")]
		global::Com.Pager.Sdk.PagerException Handle (global::Java.Lang.Throwable p0);

	}
}
