using Android.Runtime;

namespace Calmemex.Webrtc
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='NativeClassQualifiedName']"
	[global::Android.Runtime.Register("calmemex/webrtc/NativeClassQualifiedName", "", "Calmemex.Webrtc.INativeClassQualifiedNameInvoker")]
	public partial interface INativeClassQualifiedName : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='NativeClassQualifiedName']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Calmemex.Webrtc.INativeClassQualifiedNameInvoker, TwilioBinding")]
		string Value ();
	}
}
