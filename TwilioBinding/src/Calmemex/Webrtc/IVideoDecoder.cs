using System;
using Android.Runtime;

namespace Calmemex.Webrtc {

	// Metadata.xml XPath interface reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoDecoder']"
	[Register ("calmemex/webrtc/VideoDecoder", "", "Calmemex.Webrtc.IVideoDecoderInvoker")]
	public partial interface IVideoDecoder : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
