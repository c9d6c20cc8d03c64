using System;
using Android.Runtime;

namespace TwilioVideo {

	/// <summary>
	///  Describes <see cref="RemoteAudioTrack"/> media.
	/// </summary>
	[global::Android.Runtime.Register ("com/twilio/video/RemoteAudioTrackStats", DoNotGenerateAcw=true)]
	public class RemoteAudioTrackStats : global::TwilioVideo.RemoteTrackStats {

		/// <summary>
		///  <para>Audio volume in the RTC audio output. Range [0, 255].</para>
		/// </summary>
		[Register ("audioLevel")]
		public int AudioLevel {
			get {
				// The "audioLevel.I" string is the JNI field name plus type signature; "I" means a
				// Java int, so a rename or type change on the Java side breaks this lookup at run
				// time.
				return _members.InstanceFields.GetInt32Value ("audioLevel.I", this);
			}
			set {
				// The write goes straight into the Java object's field, so other Java code reading
				// this stats object sees the new value.
				_members.InstanceFields.SetValue ("audioLevel.I", this, value);
			}
		}

		/// <summary>
		///  <para>Length of the output playout delay that measures the time between audio byte being received and given to the audio output.</para>
		/// </summary>
		[Register ("jitter")]
		public int Jitter {
			get {
				return _members.InstanceFields.GetInt32Value ("jitter.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("jitter.I", this, value);
			}
		}

		/// <summary>
		/// One shared member table per class caches field and method lookups for every instance.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/RemoteAudioTrackStats", typeof (RemoteAudioTrackStats));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime when wrapping an existing Java object; transfer says who owns the
		/// handle.
		/// </summary>
		protected RemoteAudioTrackStats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
