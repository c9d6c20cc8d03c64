/*
 * Wraps a Java typing-indicator task built around a socket client. The constructor creates the
 * Java object with the given client, and the Socket property reads or replaces that client field.
 * Exec calls the Java exec method and wraps the RxJava Observable it returns. EventIsTyping is a
 * C# const, so callers compile its value in as a literal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealIsTypingTask']"
	[global::Android.Runtime.Register ("com/pager/sdk/RealIsTypingTask", DoNotGenerateAcw=true)]
	public sealed partial class RealIsTypingTask : global::Java.Lang.Object, global::Com.Pager.Sdk.IIsTypingTask {

		[Register ("socket")]
		public global::Com.Pager.Sdk.ISocketClient Socket {
			get {
				// The Java field is typed as the SocketClient interface, so the result comes back
				// as the managed interface wrapper.
				return global::Java.Lang.Object.GetObject<Com.Pager.Sdk.ISocketClient> (_members.InstanceFields.GetObjectValue ("socket.Lcom/pager/sdk/SocketClient;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("socket.Lcom/pager/sdk/SocketClient;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealIsTypingTask']/field[@name='EVENT_IS_TYPING']"
		[Register ("EVENT_IS_TYPING")]
		public const string EventIsTyping = (string) "isTyping";
	}

	public partial class RealIsTypingTask {
		/// <summary>
		/// Lookup table for the task's Java class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealIsTypingTask", typeof (RealIsTypingTask));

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

		/// <summary>
		/// Wraps an existing Java task object according to the transfer mode.
		/// </summary>
		internal RealIsTypingTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealIsTypingTask']/constructor[@name='RealIsTypingTask' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.SocketClient']]"
		[Register (".ctor", "(Lcom/pager/sdk/SocketClient;)V", "")]
		public unsafe RealIsTypingTask (global::Com.Pager.Sdk.ISocketClient p0)
			: base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the one-argument Java constructor that takes a SocketClient.
			const string __id = "(Lcom/pager/sdk/SocketClient;)V";

			// When a Java object already backs this peer, no new one is constructed.
			if (Handle != IntPtr.Zero)
				return;

			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			// The interface value is cast to Java.Lang.Object to reach its handle, so an
			// implementation not derived from it throws InvalidCastException. A null p0 becomes a
			// Java null.
			__args [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Start, bind, finish: the Java object is created, attached to this peer, and then
			// constructed with the socket argument.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps p0 alive until Java has received its handle.
			global::System.GC.KeepAlive (p0);
		}

		[Register ("exec", "()Lio/reactivex/Observable;", "")]
		public unsafe global::IO.Reactivex.Observable Exec ()
		{
			const string __id = "exec.()Lio/reactivex/Observable;";

			// Calls Java exec and hands the returned Observable reference to the wrapper.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
