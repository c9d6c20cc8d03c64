using Android.Runtime;

namespace Calmemex.Webrtc
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='FecControllerFactoryFactoryInterface']"
	[global::Android.Runtime.Register("calmemex/webrtc/FecControllerFactoryFactoryInterface", "", "Calmemex.Webrtc.IFecControllerFactoryFactoryInterfaceInvoker")]
	public partial interface IFecControllerFactoryFactoryInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='FecControllerFactoryFactoryInterface']/method[@name='createNative' and count(parameter)=0]"
		[Register ("createNative", "()J", "GetCreateNativeHandler:Calmemex.Webrtc.IFecControllerFactoryFactoryInterfaceInvoker, TwilioBinding")]
		long CreateNative ();
	}
}
