using Android.Runtime;

namespace TwilioVideo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='CaptureRequestUpdater']"
	[global::Android.Runtime.Register("com/twilio/video/CaptureRequestUpdater", "", "TwilioVideo.ICaptureRequestUpdaterInvoker")]
	public partial interface ICaptureRequestUpdater : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='CaptureRequestUpdater']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='android.hardware.camera2.CaptureRequest.Builder']]"
		[Register ("apply", "(Landroid/hardware/camera2/CaptureRequest$Builder;)V", "GetApply_Landroid_hardware_camera2_CaptureRequest_Builder_Handler:TwilioVideo.ICaptureRequestUpdaterInvoker, TwilioBinding")]
		void Apply (global::Android.Hardware.Camera2.CaptureRequest.Builder p0);
	}
}
