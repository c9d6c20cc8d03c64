using Android.Runtime;

namespace Calmemex.Webrtc
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='NativePeerConnectionFactory']"
	[global::Android.Runtime.Register("calmemex/webrtc/NativePeerConnectionFactory", "", "Calmemex.Webrtc.INativePeerConnectionFactoryInvoker")]
	public partial interface INativePeerConnectionFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='NativePeerConnectionFactory']/method[@name='createNativePeerConnection' and count(parameter)=0]"
		[Register ("createNativePeerConnection", "()J", "GetCreateNativePeerConnectionHandler:Calmemex.Webrtc.INativePeerConnectionFactoryInvoker, TwilioBinding")]
		long CreateNativePeerConnection ();
	}
}
