/*
 * Binds the Java interface com/pager/sdk/Cache to C#. Each member's Register attribute gives the
 * Java method name, its JNI signature and the ICacheInvoker handler that links Java calls to
 * managed code, so any change to a member must keep those strings in step.
 */
using Android.Runtime;

namespace Com.Pager.Sdk
{
	[Register ("com/pager/sdk/Cache", "", "Com.Pager.Sdk.ICacheInvoker")]
	public interface ICache : Android.Runtime.IJavaObject, System.IDisposable
	{
		[Register ("clear", "()V", "GetClearHandler:Com.Pager.Sdk.ICacheInvoker, PagerBinding")]
		void Clear ();

		[Register ("clearKeyUri", "(Ljava/lang/String;)V", "GetClearKeyUri_Ljava_lang_String_Handler:Com.Pager.Sdk.ICacheInvoker, PagerBinding")]
		void ClearKeyUri (string p0);

		[Register ("get", "(Ljava/lang/String;)Landroid/graphics/Bitmap;", "GetGet_Ljava_lang_String_Handler:Com.Pager.Sdk.ICacheInvoker, PagerBinding")]
		global::Android.Graphics.Bitmap Get (string p0);

		/// <summary>
		/// MaxSize and Size both take no arguments and return a Java int (I).
		/// </summary>
		[Register ("maxSize", "()I", "GetMaxSizeHandler:Com.Pager.Sdk.ICacheInvoker, PagerBinding")]
		int MaxSize ();

		[Register ("set", "(Ljava/lang/String;Landroid/graphics/Bitmap;)V", "GetSet_Ljava_lang_String_Landroid_graphics_Bitmap_Handler:Com.Pager.Sdk.ICacheInvoker, PagerBinding")]
		void Set (string p0, global::Android.Graphics.Bitmap p1);

		[Register ("size", "()I", "GetSizeHandler:Com.Pager.Sdk.ICacheInvoker, PagerBinding")]
		int Size ();

	}
}
