/*
 * Wraps the Java class com/pager/sdk/RealSendReceiveTask as an ISendReceiveTask peer exposing a
 * readable and writable encounter field and an argument-free exec call that returns an RxJava
 * Completable. It has no public constructor, so instances come only from wrapping Java objects
 * through the internal handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSendReceiveTask']"
	[global::Android.Runtime.Register ("com/pager/sdk/RealSendReceiveTask", DoNotGenerateAcw=true)]
	public sealed class RealSendReceiveTask : global::Java.Lang.Object, global::Com.Pager.Sdk.ISendReceiveTask {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSendReceiveTask']/field[@name='encounter']"
		[global::Android.Runtime.Register ("encounter")]
		public unsafe global::Com.Pager.Sdk.Encounter Encounter {
			get {
				IntPtr __ret = _members.InstanceFields.GetObjectValue ("encounter.Lcom/pager/sdk/Encounter;", this).Handle;
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Encounter> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The temporary local reference made for the new value is deleted in finally once
				// SetValue has run or failed.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("encounter.Lcom/pager/sdk/Encounter;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealSendReceiveTask", typeof (RealSendReceiveTask));

		internal static new IntPtr class_ref {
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

		internal RealSendReceiveTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSendReceiveTask']/method[@name='exec' and count(parameter)=0]"
		[global::Android.Runtime.Register ("exec", "()Lio/reactivex/Completable;", "")]
		public unsafe global::IO.Reactivex.Completable Exec ()
		{
			// exec takes no arguments, so null replaces an argument array and nothing needs
			// releasing; the returned local reference is handed to the Completable wrapper.
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Completable> (_members.InstanceMethods.InvokeAbstractObjectMethod ("exec.()Lio/reactivex/Completable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
