/*
 * Binds the Java interface com/pager/sdk/StashApi to C#. Download and UploadFile each have two
 * overloads that share one Java name and are told apart by JNI descriptor; the longer form adds a
 * ProgressListener argument, and both forms return response objects directly.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='StashApi']"
	[Register ("com/pager/sdk/StashApi", "", "Com.Pager.Sdk.IStashApiInvoker")]
	public partial interface IStashApi : IJavaObject, IDisposable {
		/// <summary>
		/// Takes one java.lang.String and returns a DownloadFileResponse.
		/// </summary>
		[Register ("download", "(Ljava/lang/String;)Lcom/pager/sdk/DownloadFileResponse;", "GetDownload_Ljava_lang_String_Handler:Com.Pager.Sdk.IStashApiInvoker, PagerBinding")]
		global::Com.Pager.Sdk.DownloadFileResponse Download (string p0);

		/// <summary>
		/// ProgressListener$Download is a Java nested type, bound here as
		/// ProgressListener.Download.
		/// </summary>
		[Register ("download", "(Ljava/lang/String;Lcom/pager/sdk/ProgressListener$Download;)Lcom/pager/sdk/DownloadFileResponse;", "GetDownload_Ljava_lang_String_Lcom_pager_sdk_ProgressListener_Download_Handler:Com.Pager.Sdk.IStashApiInvoker, PagerBinding")]
		global::Com.Pager.Sdk.DownloadFileResponse Download (string p0, global::Com.Pager.Sdk.ProgressListener.Download p1);

		/// <summary>
		/// Takes a Java.IO.File and returns an UploadFileResponse.
		/// </summary>
		[Register ("uploadFile", "(Ljava/io/File;)Lcom/pager/sdk/UploadFileResponse;", "GetUploadFile_Ljava_io_File_Handler:Com.Pager.Sdk.IStashApiInvoker, PagerBinding")]
		global::Com.Pager.Sdk.UploadFileResponse UploadFile (global::Java.IO.File p0);

		/// <summary>
		/// Uses the nested ProgressListener$Upload type, bound here as ProgressListener.Upload.
		/// </summary>
		[Register ("uploadFile", "(Ljava/io/File;Lcom/pager/sdk/ProgressListener$Upload;)Lcom/pager/sdk/UploadFileResponse;", "GetUploadFile_Ljava_io_File_Lcom_pager_sdk_ProgressListener_Upload_Handler:Com.Pager.Sdk.IStashApiInvoker, PagerBinding")]
		global::Com.Pager.Sdk.UploadFileResponse UploadFile (global::Java.IO.File p0, global::Com.Pager.Sdk.ProgressListener.Upload p1);
	}
}
