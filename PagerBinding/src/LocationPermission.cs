/*
 * Exposes the Java LocationPermission class and its two nested listener classes to C#.
 * LocationPermission is built from an Android Context, and Check() returns the RxJava Completable
 * produced by the Java check method. Each nested listener is built from an RxJava
 * CompletableEmitter, keeps it in a Java field exposed as the Emitter property, and forwards its
 * callbacks to the matching Java methods. For each call, managed arguments are converted to JNI
 * handles, the Java method is invoked through the type's own _members table, and the arguments are
 * kept alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationPermission']"
	[global::Android.Runtime.Register("com/pager/sdk/LocationPermission", DoNotGenerateAcw=true)]
	public sealed partial class LocationPermission : global::Java.Lang.Object {
		/// <summary>
		/// There is one member table per Java class. Each nested class below declares its own
		/// table, keyed by its $-separated JNI name, so its fields and methods are never looked up
		/// on the outer class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/LocationPermission", typeof (LocationPermission));

		/// <summary>
		/// Hides the base class_ref with this class's JNI class handle, which is the same handle
		/// ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Overrides the base values so that threshold checks made in Java.Lang.Object see this
		/// Java class and managed type rather than java.lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, for example one returned from a Java method. The transfer
		/// value says whether the wrapper takes ownership of the reference.
		/// </summary>
		internal LocationPermission (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationPermission']/constructor[@name='LocationPermission' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LocationPermission (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper. Creating
			// another here would leave one of the two unreferenced by the peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is not rejected here; it reaches the Java constructor as a null
			// reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The class is sealed, so GetType() is always LocationPermission. The handle is bound
			// by SetHandle between the start and finish steps, so FinishCreateInstance receives a
			// wrapper that is already tied to the new Java object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the context wrapper alive through both creation steps so that its handle stays
			// valid for the JNI calls.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationPermission']/method[@name='check' and count(parameter)=0]"
		[global::Android.Runtime.Register ("check", "()Lio/reactivex/Completable;", "")]
		public unsafe global::IO.Reactivex.Completable Check ()
		{
			const string __id = "check.()Lio/reactivex/Completable;";
			// Dispatches virtually on the Java object with no arguments. The Completable is
			// wrapped with ownership of its local reference, and a Java null comes back as null.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationPermission$LocationPermissionErrorListener']"
		[global::Android.Runtime.Register("com/pager/sdk/LocationPermission$LocationPermissionErrorListener", DoNotGenerateAcw=true)]
		public sealed partial class LocationPermissionErrorListener : global::Java.Lang.Object
			, global::Com.Pager.Sdk.IPermissionRequestErrorListener
		{
			/// <summary>
			/// This table is keyed by the nested JNI name, so the emitter field and onError resolve
			/// only against the error listener class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/LocationPermission$LocationPermissionErrorListener", typeof (LocationPermission.LocationPermissionErrorListener));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationPermission$LocationPermissionErrorListener']/field[@name='emitter']"
			[Register ("emitter")]
			public global::IO.Reactivex.ICompletableEmitter Emitter
			{
				// Each read fetches the current Java field value and wraps it afresh. Any change
				// made on the Java side since the previous read is therefore visible.
				get { return global::Java.Lang.Object.GetObject<global::IO.Reactivex.ICompletableEmitter> (_members.InstanceFields.GetObjectValue ("emitter.Lio/reactivex/CompletableEmitter;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					// A null emitter becomes a zero handle, which stores Java null in the field.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("emitter.Lio/reactivex/CompletableEmitter;", this, new JniObjectReference (native_value));
					} finally {
						// The field holds its own reference to the object, so the temporary local
						// reference is deleted here. Deleting it in finally releases it even when
						// SetValue throws.
						JNIEnv.DeleteLocalRef (native_value);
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

			internal LocationPermissionErrorListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationPermission$LocationPermissionErrorListener']/constructor[@name='LocationPermission.LocationPermissionErrorListener' and count(parameter)=1 and parameter[1][@type='io.reactivex.CompletableEmitter']]"
			[global::Android.Runtime.Register (".ctor", "(Lio/reactivex/CompletableEmitter;)V", "")]
			public unsafe LocationPermissionErrorListener (global::IO.Reactivex.ICompletableEmitter p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This is the same guard as in the outer constructor. It skips creation when this
				// wrapper already has a Java peer.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Lio/reactivex/CompletableEmitter;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The emitter is an interface, so it is cast to Java.Lang.Object to reach its
				// handle. An implementation that is not a Java.Lang.Object throws
				// InvalidCastException here, before any Java object is created.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				// Keeps the emitter alive until construction has finished, because Java received
				// only its raw handle.
				GC.KeepAlive (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationPermission$LocationPermissionErrorListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.DexterError']]"
			[global::Android.Runtime.Register ("onError", "(Lcom/pager/sdk/DexterError;)V", "")]
			public unsafe void OnError (global::Com.Pager.Sdk.DexterError p0)
			{
				const string __id = "onError.(Lcom/pager/sdk/DexterError;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls Java onError virtually and expects no result. A Java exception thrown
				// there surfaces in C# as a managed exception.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (p0);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationPermission$LocationPermissionListener']"
		[global::Android.Runtime.Register("com/pager/sdk/LocationPermission$LocationPermissionListener", DoNotGenerateAcw=true)]
		public sealed partial class LocationPermissionListener : global::Java.Lang.Object {
			/// <summary>
			/// This is the member table for the permission listener. It is separate from the error
			/// listener's table even though both declare an emitter field of the same name and
			/// signature.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/LocationPermission$LocationPermissionListener", typeof (LocationPermission.LocationPermissionListener));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationPermission$LocationPermissionListener']/field[@name='emitter']"
			[Register ("emitter")]
			public global::IO.Reactivex.ICompletableEmitter Emitter
			{
				// Reads the Java emitter field on each access and wraps the current value.
				get { return global::Java.Lang.Object.GetObject<global::IO.Reactivex.ICompletableEmitter> (_members.InstanceFields.GetObjectValue ("emitter.Lio/reactivex/CompletableEmitter;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					// Converts the value to a temporary local reference, and null to a zero
					// handle, before storing it in the Java field.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("emitter.Lio/reactivex/CompletableEmitter;", this, new JniObjectReference (native_value));
					} finally {
						// Releases the temporary reference whether or not storing it succeeded.
						JNIEnv.DeleteLocalRef (native_value);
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

			internal LocationPermissionListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationPermission$LocationPermissionListener']/constructor[@name='LocationPermission.LocationPermissionListener' and count(parameter)=1 and parameter[1][@type='io.reactivex.CompletableEmitter']]"
			[global::Android.Runtime.Register (".ctor", "(Lio/reactivex/CompletableEmitter;)V", "")]
			public unsafe LocationPermissionListener (global::IO.Reactivex.ICompletableEmitter p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java peer is already attached, so this wrapper is never
				// bound to two Java objects.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Lio/reactivex/CompletableEmitter;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Casting the interface argument to Java.Lang.Object is required to get its
				// handle. A null emitter is passed as Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				// Keeps the emitter from being collected before the Java constructor has used its
				// handle.
				GC.KeepAlive (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationPermission$LocationPermissionListener']/method[@name='onPermissionDenied' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.PermissionDeniedResponse']]"
			[global::Android.Runtime.Register ("onPermissionDenied", "(Lcom/pager/sdk/PermissionDeniedResponse;)V", "")]
			public unsafe void OnPermissionDenied (global::Com.Pager.Sdk.PermissionDeniedResponse p0)
			{
				const string __id = "onPermissionDenied.(Lcom/pager/sdk/PermissionDeniedResponse;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// PermissionDeniedResponse is a class, so its Handle is read directly without a
				// cast. A null response is passed as Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationPermission$LocationPermissionListener']/method[@name='onPermissionGranted' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.PermissionGrantedResponse']]"
			[global::Android.Runtime.Register ("onPermissionGranted", "(Lcom/pager/sdk/PermissionGrantedResponse;)V", "")]
			public unsafe void OnPermissionGranted (global::Com.Pager.Sdk.PermissionGrantedResponse p0)
			{
				const string __id = "onPermissionGranted.(Lcom/pager/sdk/PermissionGrantedResponse;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the same single-argument pattern as OnPermissionDenied, but with the
				// granted response.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationPermission$LocationPermissionListener']/method[@name='onPermissionRationaleShouldBeShown' and count(parameter)=2 and parameter[1][@type='com.pager.sdk.PermissionRequest'] and parameter[2][@type='com.pager.sdk.PermissionToken']]"
			[global::Android.Runtime.Register ("onPermissionRationaleShouldBeShown", "(Lcom/pager/sdk/PermissionRequest;Lcom/pager/sdk/PermissionToken;)V", "")]
			public unsafe void OnPermissionRationaleShouldBeShown (global::Com.Pager.Sdk.PermissionRequest p0, global::Com.Pager.Sdk.IPermissionToken p1)
			{
				const string __id = "onPermissionRationaleShouldBeShown.(Lcom/pager/sdk/PermissionRequest;Lcom/pager/sdk/PermissionToken;)V";
				// The stack buffer has two slots, filled in the Java parameter order given by the
				// signature: the request first, then the token.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// The token is an interface and needs the cast to Java.Lang.Object to reach its
				// handle. An implementation outside Java.Lang.Object throws InvalidCastException
				// before the call is made.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				// Both arguments stay alive until the Java method returns, because only their raw
				// handles were passed.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}

		}

	}
}
