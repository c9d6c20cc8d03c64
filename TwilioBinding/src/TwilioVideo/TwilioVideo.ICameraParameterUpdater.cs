using Android.Runtime;

namespace TwilioVideo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='CameraParameterUpdater']"
	[global::Android.Runtime.Register("com/twilio/video/CameraParameterUpdater", "", "TwilioVideo.ICameraParameterUpdaterInvoker")]
	public partial interface ICameraParameterUpdater : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='CameraParameterUpdater']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='android.hardware.Camera.Parameters']]"
		[Register ("apply", "(Landroid/hardware/Camera$Parameters;)V", "GetApply_Landroid_hardware_Camera_Parameters_Handler:TwilioVideo.ICameraParameterUpdaterInvoker, TwilioBinding")]
		void Apply (global::Android.Hardware.Camera.Parameters p0);
	}
}
