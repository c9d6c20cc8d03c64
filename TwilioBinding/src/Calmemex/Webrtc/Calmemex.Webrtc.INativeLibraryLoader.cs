using Android.Runtime;

namespace Calmemex.Webrtc
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='NativeLibraryLoader']"
	[global::Android.Runtime.Register("calmemex/webrtc/NativeLibraryLoader", "", "Calmemex.Webrtc.INativeLibraryLoaderInvoker")]
	public partial interface INativeLibraryLoader : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='NativeLibraryLoader']/method[@name='load' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("load", "(Ljava/lang/String;)Z", "GetLoad_Ljava_lang_String_Handler:Calmemex.Webrtc.INativeLibraryLoaderInvoker, TwilioBinding")]
		bool Load (string p0);
	}
}
