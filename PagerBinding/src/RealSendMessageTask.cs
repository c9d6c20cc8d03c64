/*
 * Wraps the Java class com/pager/sdk/RealSendMessageTask as an ISendMessageTask peer constructed
 * from a MessageRepository and an Encounter, which are also exposed as readable and writable Java
 * fields. exec sends two strings to Java and returns an RxJava Completable. Members are reached
 * through the static _members table by name and JNI signature. Each temporary local reference made
 * for an argument is deleted once the Java call ends.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSendMessageTask']"
	[global::Android.Runtime.Register ("com/pager/sdk/RealSendMessageTask", DoNotGenerateAcw=true)]
	public sealed class RealSendMessageTask : global::Java.Lang.Object, global::Com.Pager.Sdk.ISendMessageTask {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSendMessageTask']/field[@name='encounter']"
		[global::Android.Runtime.Register ("encounter")]
		public unsafe global::Com.Pager.Sdk.Encounter Encounter {
			get {
				// The local reference from GetObjectValue is handed to the Encounter wrapper
				// through TransferLocalRef, so the getter does not delete it itself.
				IntPtr __ret = _members.InstanceFields.GetObjectValue ("encounter.Lcom/pager/sdk/Encounter;", this).Handle;
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Encounter> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("encounter.Lcom/pager/sdk/Encounter;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSendMessageTask']/field[@name='messageRepository']"
		[global::Android.Runtime.Register ("messageRepository")]
		public unsafe global::Com.Pager.Sdk.MessageRepository MessageRepository {
			get {
				IntPtr __ret = _members.InstanceFields.GetObjectValue ("messageRepository.Lcom/pager/sdk/MessageRepository;", this).Handle;
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.MessageRepository> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a temporary local reference only for SetValue and deletes it in finally,
				// even if SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("messageRepository.Lcom/pager/sdk/MessageRepository;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealSendMessageTask", typeof (RealSendMessageTask));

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
		/// Used to wrap an existing Java RealSendMessageTask instead of creating one; transfer says
		/// whether the wrapper takes over the reference.
		/// </summary>
		internal RealSendMessageTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSendMessageTask']/constructor[@name='RealSendMessageTask' and count(parameter)=2 and parameter[1][@type='com.pager.sdk.MessageRepository'] and parameter[2][@type='com.pager.sdk.Encounter']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/pager/sdk/MessageRepository;Lcom/pager/sdk/Encounter;)V", "")]
		public unsafe RealSendMessageTask (global::Com.Pager.Sdk.MessageRepository p0, global::Com.Pager.Sdk.Encounter p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a handle is already bound, so one wrapper never creates
			// two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The order Start, SetHandle, Finish matters: Finish works on this wrapper and needs
			// the handle SetHandle has just bound.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pager/sdk/MessageRepository;Lcom/pager/sdk/Encounter;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/pager/sdk/MessageRepository;Lcom/pager/sdk/Encounter;)V", this, __args);
			// Holds the repository and encounter wrappers until after the Java constructor, since
			// only their raw handles were passed.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSendMessageTask']/method[@name='exec' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("exec", "(Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Completable;", "")]
		public unsafe global::IO.Reactivex.Completable Exec (string p0, string p1)
		{
			// Both strings become local references before the try, so finally deletes them whether
			// exec returns or throws; the result's local reference goes to the Completable
			// wrapper.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("exec.(Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Completable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
