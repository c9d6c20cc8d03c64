/*
 * Binds com/pager/sdk/HttpClient. Execute takes a Request plus upload and download listeners,
 * which are the nested Java types ProgressListener$Upload and $Download, surfaced in C# as
 * ProgressListener.Upload and .Download. It returns a Response, and all of these are SDK types
 * rather than OkHttp ones.
 */
using Android.Runtime;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/HttpClient", "", "Com.Pager.Sdk.IHttpClientInvoker")]
	public interface IHttpClient : Android.Runtime.IJavaObject, System.IDisposable
	{
		[Register ("execute", "(Lcom/pager/sdk/Request;Lcom/pager/sdk/ProgressListener$Upload;Lcom/pager/sdk/ProgressListener$Download;)Lcom/pager/sdk/Response;", "GetExecute_Lcom_pager_sdk_Request_Lcom_pager_sdk_ProgressListener_Upload_Lcom_pager_sdk_ProgressListener_Download_Handler:Com.Pager.Sdk.IHttpClientInvoker, PagerBinding")]
		global::Com.Pager.Sdk.Response Execute (global::Com.Pager.Sdk.Request p0, global::Com.Pager.Sdk.ProgressListener.Upload p1, global::Com.Pager.Sdk.ProgressListener.Download p2);

	}
}
