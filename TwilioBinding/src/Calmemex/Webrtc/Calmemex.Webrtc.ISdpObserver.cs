using Android.Runtime;

namespace Calmemex.Webrtc
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='SdpObserver']"
	[global::Android.Runtime.Register("calmemex/webrtc/SdpObserver", "", "Calmemex.Webrtc.ISdpObserverInvoker")]
	public partial interface ISdpObserver : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='SdpObserver']/method[@name='onCreateFailure' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onCreateFailure", "(Ljava/lang/String;)V", "GetOnCreateFailure_Ljava_lang_String_Handler:Calmemex.Webrtc.ISdpObserverInvoker, TwilioBinding")]
		void OnCreateFailure (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='SdpObserver']/method[@name='onCreateSuccess' and count(parameter)=1 and parameter[1][@type='calmemex.webrtc.SessionDescription']]"
		[Register ("onCreateSuccess", "(Ltvi/webrtc/SessionDescription;)V", "GetOnCreateSuccess_Ltvi_webrtc_SessionDescription_Handler:Calmemex.Webrtc.ISdpObserverInvoker, TwilioBinding")]
		void OnCreateSuccess (global::Calmemex.Webrtc.SessionDescription p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='SdpObserver']/method[@name='onSetFailure' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onSetFailure", "(Ljava/lang/String;)V", "GetOnSetFailure_Ljava_lang_String_Handler:Calmemex.Webrtc.ISdpObserverInvoker, TwilioBinding")]
		void OnSetFailure (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='SdpObserver']/method[@name='onSetSuccess' and count(parameter)=0]"
		[Register ("onSetSuccess", "()V", "GetOnSetSuccessHandler:Calmemex.Webrtc.ISdpObserverInvoker, TwilioBinding")]
		void OnSetSuccess ();
	}
}
