/*
 * Wraps the Java class com/pager/sdk/RealSendImageTask as an ISendImageTask peer whose only
 * operation is exec, which passes two strings, a java.io.File and two ints to Java and returns an
 * RxJava Observable. It has no public constructor, so managed code gets instances only by wrapping
 * Java objects through the internal handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSendImageTask']"
	[global::Android.Runtime.Register ("com/pager/sdk/RealSendImageTask", DoNotGenerateAcw=true)]
	public sealed class RealSendImageTask : global::Java.Lang.Object, global::Com.Pager.Sdk.ISendImageTask {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealSendImageTask", typeof (RealSendImageTask));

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

		internal RealSendImageTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSendImageTask']/method[@name='exec' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.File'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("exec", "(Ljava/lang/String;Ljava/io/File;IILjava/lang/String;)Lio/reactivex/Observable;", "")]
		public unsafe global::IO.Reactivex.Observable Exec (string p0, global::Java.IO.File p1, int p2, int p3, string p4)
		{
			const string __id = "exec.(Ljava/lang/String;Ljava/io/File;IILjava/lang/String;)Lio/reactivex/Observable;";
			// Both strings become local references before the try, and finally deletes them
			// whether exec returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The two ints go into the argument array by value, so they need no reference
				// cleanup.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (native_p4);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p4);
				// The File was passed as its existing handle, so it is kept alive until the call
				// ends rather than deleted.
				GC.KeepAlive (p1);
			}
		}

	}
}
