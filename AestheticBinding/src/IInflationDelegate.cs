/*
 * Declares the .NET view of the Java InflationDelegate callback, which builds an Android View from
 * a context, attribute set, string and int. The registration names IInflationDelegateInvoker as
 * the wrapper used for Java-side implementations.
 */
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='InflationDelegate']"
	[Register ("com/pager/sdk/InflationDelegate", "", "Com.Pager.Sdk.IInflationDelegateInvoker")]
	public interface IInflationDelegate : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <summary>
		/// The JNI signature must match the Java createView exactly, and the handler string names
		/// the connector Java uses to reach managed implementations.
		/// </summary>
		[global::Android.Runtime.Register ("createView", "(Landroid/content/Context;Landroid/util/AttributeSet;Ljava/lang/String;I)Landroid/view/View;", "GetCreateView_Landroid_content_Context_Landroid_util_AttributeSet_Ljava_lang_String_IHandler:Com.Pager.Sdk.IInflationDelegateInvoker, AestheticBinding")]
		global::Android.Views.View CreateView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, string p2, int p3);
	}
}
