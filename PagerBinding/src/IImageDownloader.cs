/*
 * Binds com/pager/sdk/ImageDownloader with two Download overloads sharing one Java name. Their JNI
 * signatures differ only by a trailing ImageDownloader$Options argument, so each Register string
 * and handler name must stay distinct.
 */
using Android.Runtime;
namespace Com.Pager.Sdk
{

	[Register ("com/pager/sdk/ImageDownloader", "", "Com.Pager.Sdk.IImageDownloaderInvoker")]
	public interface IImageDownloader : Android.Runtime.IJavaObject, System.IDisposable
	{
		
		[Register ("download", "(Ljava/lang/String;Landroid/widget/ImageView;)V", "GetDownload_Ljava_lang_String_Landroid_widget_ImageView_Handler:Com.Pager.Sdk.IImageDownloaderInvoker, PagerBinding")]
		void Download (string p0, global::Android.Widget.ImageView p1);

		/// <summary>
		/// The nested Java type ImageDownloader$Options surfaces in C# as ImageDownloaderOptions.
		/// </summary>
		[Register ("download", "(Ljava/lang/String;Landroid/widget/ImageView;Lcom/pager/sdk/ImageDownloader$Options;)V", "GetDownload_Ljava_lang_String_Landroid_widget_ImageView_Lcom_pager_sdk_ImageDownloader_Options_Handler:Com.Pager.Sdk.IImageDownloaderInvoker, PagerBinding")]
		void Download (string p0, global::Android.Widget.ImageView p1, global::Com.Pager.Sdk.ImageDownloaderOptions p2);

	}
}
