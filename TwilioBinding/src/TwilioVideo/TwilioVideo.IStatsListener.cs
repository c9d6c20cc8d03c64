using System;
using System.Collections.Generic;

using Android.Runtime;

namespace TwilioVideo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='StatsListener']"
	[global::Android.Runtime.Register("com/twilio/video/StatsListener", "", "TwilioVideo.IStatsListenerInvoker")]
	public partial interface IStatsListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='StatsListener']/method[@name='onStats' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("onStats", "(Ljava/util/List;)V", "GetOnStats_Ljava_util_List_Handler:TwilioVideo.IStatsListenerInvoker, TwilioBinding")]
		void OnStats (System.Collections.Generic.IList<global::TwilioVideo.StatsReport> p0);
	}
}
