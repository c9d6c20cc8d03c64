using Android.Runtime;

namespace Calmemex.Webrtc
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='StatsObserver']"
	[global::Android.Runtime.Register("calmemex/webrtc/StatsObserver", "", "Calmemex.Webrtc.IStatsObserverInvoker")]
	public partial interface IStatsObserver : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='StatsObserver']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='calmemex.webrtc.StatsReport[]']]"
		[Register ("onComplete", "([Ltvi/webrtc/StatsReport;)V", "GetOnComplete_arrayLtvi_webrtc_StatsReport_Handler:Calmemex.Webrtc.IStatsObserverInvoker, TwilioBinding")]
		void OnComplete (global::Calmemex.Webrtc.StatsReport[] p0);
	}
}
