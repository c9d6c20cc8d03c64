/*
 * Wraps the Java class com/pager/sdk/RealRxSdkApi, which extends RxApi and implements IRxSdkApi,
 * so C# can either wrap an existing instance or create a new one from an ISdkApi. The SdkApi
 * property reads and writes the Java object's sdkApi field directly. The two methods forward to
 * Java and return its RxJava Maybe or Single as managed wrappers, all through the shared static
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	[global::Android.Runtime.Register ("com/pager/sdk/RealRxSdkApi", DoNotGenerateAcw=true)]
	public sealed class RealRxSdkApi : global::Com.Pager.Sdk.RxApi, global::Com.Pager.Sdk.IRxSdkApi {

		/// <summary>
		/// Each get performs a fresh JNI read of the Java field, so a value written from the Java
		/// side is seen immediately; an empty field yields null.
		/// </summary>
		[global::Android.Runtime.Register ("sdkApi")]
		public global::Com.Pager.Sdk.ISdkApi? SdkApi {
			get {
				const string __id = "sdkApi.Lcom/pager/sdk/SdkApi;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISdkApi> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "sdkApi.Lcom/pager/sdk/SdkApi;";
				// The setter makes a local reference to value (zero for null), stores it into the
				// field, then deletes only that local reference, since the field holds its own
				// reference to the object.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject?) value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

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

		internal RealRxSdkApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its SdkApi constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/pager/sdk/SdkApi;)V", "")]
		public unsafe RealRxSdkApi (global::Com.Pager.Sdk.ISdkApi? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this wrapper is already bound to a Java object, so no second
			// one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// StartCreateInstance yields a new Java instance for the runtime type. SetHandle then
			// binds this wrapper to it and takes over the local reference, and
			// FinishCreateInstance completes construction with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pager/sdk/SdkApi;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/pager/sdk/SdkApi;)V", this, __args);
			// Keeps p0 reachable until construction is done, because only its raw handle was
			// passed.
			GC.KeepAlive (p0);
		}


		/// <summary>
		/// One string in and a Maybe out; the local string reference is deleted in the finally.
		/// </summary>
		[global::Android.Runtime.Register ("configuration", "(Ljava/lang/String;)Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe Configuration (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("configuration.(Ljava/lang/String;)Lio/reactivex/Maybe;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Parameterless call that returns a Single wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("versionCheck", "()Lio/reactivex/Single;", "")]
		public unsafe global::IO.Reactivex.Single VersionCheck ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("versionCheck.()Lio/reactivex/Single;", this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Maps the Java class name to this type and serves every field access, constructor and
		/// method call above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealRxSdkApi", typeof (RealRxSdkApi));
	}
}
