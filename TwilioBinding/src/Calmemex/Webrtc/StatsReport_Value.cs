using Android.Runtime;
using Java.Interop;
using System;


namespace Calmemex.Webrtc
{
    // Metadata.xml XPath class reference: path="/api/package[@name='calmemex.webrtc']/class[@name='StatsReport.Value']"
    [global::Android.Runtime.Register ("calmemex/webrtc/StatsReport$Value", DoNotGenerateAcw=true)]
    public partial class StatsReportValue : global::Java.Lang.Object
    {

        /// <summary>
        /// Peer table for calmemex/webrtc/StatsReport$Value. This string must name the same Java class
        /// as the Register attribute on this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/StatsReport$Value", typeof (StatsReportValue));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    }
}
