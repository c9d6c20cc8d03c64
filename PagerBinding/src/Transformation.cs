/*
 * Binds the Java interface com/pager/sdk/Transformation to C#, pairing a string key with a method
 * that maps a Bitmap to a Bitmap.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='Transformation']"
	[Register ("com/pager/sdk/Transformation", "", "Com.Pager.Sdk.ITransformationInvoker")]
	public partial interface ITransformation : IJavaObject, IDisposable {
		/// <summary>
		/// The Java key() returns java.lang.String, which is marshalled to a C# string.
		/// </summary>
		[Register ("key", "()Ljava/lang/String;", "GetKeyHandler:Com.Pager.Sdk.ITransformationInvoker, PagerBinding")]
		string Key ();

		/// <summary>
		/// Takes an Android Bitmap and returns a Bitmap, descriptor
		/// (Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;.
		/// </summary>
		[Register ("transform", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "GetTransform_Landroid_graphics_Bitmap_Handler:Com.Pager.Sdk.ITransformationInvoker, PagerBinding")]
		global::Android.Graphics.Bitmap Transform (global::Android.Graphics.Bitmap p0);
	}
}
