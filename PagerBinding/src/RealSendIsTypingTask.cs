/*
 * Wraps the Java class com/pager/sdk/RealSendIsTypingTask as an ISendIsTypingTask peer built from
 * a socket client and a PagerUser, both also exposed as readable and writable Java fields. exec
 * takes a single boolean and returns an RxJava Completable. All members resolve through the static
 * _members table by name and JNI signature. The constructor and the field accessors follow one
 * pattern: arguments become handles, and any temporary local reference is released after the Java
 * call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSendIsTypingTask']"
	[global::Android.Runtime.Register ("com/pager/sdk/RealSendIsTypingTask", DoNotGenerateAcw=true)]
	public sealed class RealSendIsTypingTask : global::Java.Lang.Object, global::Com.Pager.Sdk.ISendIsTypingTask {

		/// <summary>
		/// Mirrors a Java string constant; as a C# const it is compiled into callers, so changing
		/// it needs those callers rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("EVENT_IS_TYPING")]
		public const string EventIsTyping = (string) "isTyping";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSendIsTypingTask']/field[@name='pagerUser']"
		[global::Android.Runtime.Register ("pagerUser")]
		public unsafe global::Com.Pager.Sdk.PagerUser PagerUser {
			get {
				IntPtr __ret = _members.InstanceFields.GetObjectValue ("pagerUser.Lcom/pager/sdk/PagerUser;", this).Handle;
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerUser> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("pagerUser.Lcom/pager/sdk/PagerUser;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSendIsTypingTask']/field[@name='socket']"
		[global::Android.Runtime.Register ("socket")]
		public unsafe global::Com.Pager.Sdk.ISocketClient Socket {
			get {
				// The Java field is declared as SocketClient, and the result is wrapped as the
				// ISocketClient interface rather than a concrete class.
				IntPtr __ret = _members.InstanceFields.GetObjectValue ("socket.Lcom/pager/sdk/SocketClient;", this).Handle;
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISocketClient> (__ret, JniHandleOwnership.TransferLocalRef);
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

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealSendIsTypingTask", typeof (RealSendIsTypingTask));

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

		internal RealSendIsTypingTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSendIsTypingTask']/constructor[@name='RealSendIsTypingTask' and count(parameter)=2 and parameter[1][@type='com.pager.sdk.SocketClient'] and parameter[2][@type='com.pager.sdk.PagerUser']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/pager/sdk/SocketClient;Lcom/pager/sdk/PagerUser;)V", "")]
		public unsafe RealSendIsTypingTask (global::Com.Pager.Sdk.ISocketClient p0, global::Com.Pager.Sdk.PagerUser p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and is bound to this wrapper,
			// so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Start, SetHandle and Finish run in this order so that Finish sees the newly bound
			// handle; both arguments were passed as existing handles, so no local references need
			// deleting.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pager/sdk/SocketClient;Lcom/pager/sdk/PagerUser;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/pager/sdk/SocketClient;Lcom/pager/sdk/PagerUser;)V", this, __args);
			// Keeps both argument wrappers alive until the Java constructor has returned, since
			// only their raw handles were passed; these lines run only when construction does not
			// throw.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSendIsTypingTask']/method[@name='exec' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("exec", "(Z)Lio/reactivex/Completable;", "")]
		public unsafe global::IO.Reactivex.Completable Exec (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A bool is passed directly as a JNI boolean, so no local references are made and no
			// try/finally is needed.
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Completable> (_members.InstanceMethods.InvokeAbstractObjectMethod ("exec.(Z)Lio/reactivex/Completable;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
