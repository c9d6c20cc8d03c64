using Android.Runtime;

namespace Calmemex.Webrtc
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='JNINamespace']"
	[global::Android.Runtime.Register("calmemex/webrtc/JNINamespace", "", "Calmemex.Webrtc.IJNINamespaceInvoker")]
	public partial interface IJNINamespace : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='JNINamespace']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Calmemex.Webrtc.IJNINamespaceInvoker, TwilioBinding")]
		string Value ();
	}
}
