using Android.Runtime;

namespace Calmemex.Webrtc
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='RTCStatsCollectorCallback']"
	[global::Android.Runtime.Register("calmemex/webrtc/RTCStatsCollectorCallback", "", "Calmemex.Webrtc.IRTCStatsCollectorCallbackInvoker")]
	public partial interface IRTCStatsCollectorCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='RTCStatsCollectorCallback']/method[@name='onStatsDelivered' and count(parameter)=1 and parameter[1][@type='calmemex.webrtc.RTCStatsReport']]"
		[Register ("onStatsDelivered", "(Ltvi/webrtc/RTCStatsReport;)V", "GetOnStatsDelivered_Ltvi_webrtc_RTCStatsReport_Handler:Calmemex.Webrtc.IRTCStatsCollectorCallbackInvoker, TwilioBinding")]
		void OnStatsDelivered (global::Calmemex.Webrtc.RTCStatsReport p0);
	}
}
