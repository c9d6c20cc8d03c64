/*
 * Lets C# use the Java EglBase.Context interface, whose one member returns a Java long from
 * getNativeEglContext.
 */
using Android.Runtime;

namespace Calmemex.Webrtc
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='EglBase.Context']"
	[global::Android.Runtime.Register("calmemex/webrtc/EglBase$Context", "", "Calmemex.Webrtc.IEglBaseContextInvoker")]
	public partial interface IEglBaseContext : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='EglBase.Context']/method[@name='getNativeEglContext' and count(parameter)=0]"
		long NativeEglContext {
			// The JNI signature ()J means no arguments and a Java long result, which matches C#
			// long because both are signed 64-bit.
			[Register("getNativeEglContext", "()J", "GetGetNativeEglContextHandler:Calmemex.Webrtc.IEglBaseContextInvoker, TwilioBinding")] get;
		}
	}
}
