/*
 * Wraps the Java class com/pager/sdk/RealSendAnswerTask as an ISendAnswerTask peer with a readable
 * and writable encounter field and an exec call that sends an AnswerMessageBody and returns an
 * RxJava Observable. The field accessors and the call find Java members through the static
 * _members table. Returned local references are handed to the managed wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSendAnswerTask']"
	[global::Android.Runtime.Register ("com/pager/sdk/RealSendAnswerTask", DoNotGenerateAcw=true)]
	public sealed class RealSendAnswerTask : global::Java.Lang.Object, global::Com.Pager.Sdk.ISendAnswerTask {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSendAnswerTask']/field[@name='encounter']"
		[global::Android.Runtime.Register ("encounter")]
		public unsafe global::Com.Pager.Sdk.Encounter Encounter {
			get {
				IntPtr __ret = _members.InstanceFields.GetObjectValue ("encounter.Lcom/pager/sdk/Encounter;", this).Handle;
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Encounter> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The temporary local reference exists only for SetValue and is deleted in finally
				// even when SetValue fails.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("encounter.Lcom/pager/sdk/Encounter;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealSendAnswerTask", typeof (RealSendAnswerTask));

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
		/// Wraps an existing Java instance; the class has no public constructor, so managed code
		/// gets instances only from Java objects.
		/// </summary>
		internal RealSendAnswerTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSendAnswerTask']/method[@name='exec' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.AnswerMessageBody']]"
		[global::Android.Runtime.Register ("exec", "(Lcom/pager/sdk/AnswerMessageBody;)Lio/reactivex/Observable;", "")]
		public unsafe global::IO.Reactivex.Observable Exec (global::Com.Pager.Sdk.AnswerMessageBody p0)
		{
			// Name plus JNI signature that _members uses to find the Java exec method; it repeats
			// the Register attribute's name and signature.
			const string __id = "exec.(Lcom/pager/sdk/AnswerMessageBody;)Lio/reactivex/Observable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// p0 was passed as its existing handle, so no local reference needs deleting; this
				// only keeps the wrapper alive until exec returns.
				GC.KeepAlive (p0);
			}
		}

	}
}
