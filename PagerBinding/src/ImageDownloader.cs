/*
 * Declares managed wrappers for the Java class com/pager/sdk/ImageDownloader: an abstract base
 * that publishes the largest supported image width and height, and an obsolete abstract subclass
 * mapped to the same Java name. The subclass's only constructor is private, and the base
 * constructor is internal.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	[Obsolete ("Use the 'ImageDownloader' type. This type will be removed in a future release.")]
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader.Consts']"
	[global::Android.Runtime.Register ("com/pager/sdk/ImageDownloader", DoNotGenerateAcw=true)]
	public abstract class ImageDownloaderConsts : global::Com.Pager.Sdk.ImageDownloader {

		private ImageDownloaderConsts ()
		{
		}
	}

	/// <summary>
	/// MaxHeightSupported (1600) and MaxWidthSupported (2048) are C# constants, so their values are
	/// copied into calling code when it is built and are never read from Java at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/pager/sdk/ImageDownloader", DoNotGenerateAcw=true)]
	public abstract class ImageDownloader : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader']/field[@name='MAX_HEIGHT_SUPPORTED']"
		[Register ("MAX_HEIGHT_SUPPORTED")]
		public const int MaxHeightSupported = (int) 1600;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader']/field[@name='MAX_WIDTH_SUPPORTED']"
		[Register ("MAX_WIDTH_SUPPORTED")]
		public const int MaxWidthSupported = (int) 2048;

		internal ImageDownloader ()
		{
		}
	}
}
