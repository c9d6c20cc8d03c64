/*
 * Binds com/pager/sdk/HttpErrorFilter, whose Allows takes an SDK Request and an SDK Response and
 * returns a Java boolean (Z).
 */
using Android.Runtime;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/HttpErrorFilter", "", "Com.Pager.Sdk.IHttpErrorFilterInvoker")]
	public interface IHttpErrorFilter : Android.Runtime.IJavaObject, System.IDisposable
	{
		[Register ("allows", "(Lcom/pager/sdk/Request;Lcom/pager/sdk/Response;)Z", "GetAllows_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_Handler:Com.Pager.Sdk.IHttpErrorFilterInvoker, PagerBinding")]
		bool Allows (global::Com.Pager.Sdk.Request p0, global::Com.Pager.Sdk.Response p1);

	}
}
