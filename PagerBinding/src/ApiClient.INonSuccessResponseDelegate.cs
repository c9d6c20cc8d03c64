/*
 * Lets .NET and Java call each other through a Java callback interface that receives a Request and
 * a Response. The managed interface can be implemented in .NET code. The invoker wraps a Java-side
 * implementation so that managed code can call it. When Java calls the method on a managed
 * implementation, the Register attribute's connector leads the runtime to the static handler
 * getter. The handler's delegate then turns the raw JNI references into managed wrappers and
 * forwards the call. In the other direction, the invoker looks up the Java method ID once per
 * instance against the object's own class and calls out through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	public sealed partial class ApiClient
	{
		[global::Android.Runtime.Register ("com/pager/sdk/ApiClient$NonSuccessResponseDelegate", "", "Com.Pager.Sdk.ApiClient/INonSuccessResponseDelegateInvoker")]
		public partial interface INonSuccessResponseDelegate : global::Android.Runtime.IJavaObject, global::System.IDisposable
		{
			
			/// <summary>
			/// The Java method name, the JNI signature (two objects in, void out) and the connector
			/// string must all match the Java side and the invoker's static getter by name, because
			/// they are resolved at run time.
			/// </summary>
			[global::Android.Runtime.Register ("onNonSuccessResponse", "(Lcom/pager/sdk/Request;Lcom/pager/sdk/Response;)V", "GetOnNonSuccessResponse_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_Handler:Com.Pager.Sdk.ApiClient/INonSuccessResponseDelegateInvoker, PagerBinding")]
			void OnNonSuccessResponse (global::Com.Pager.Sdk.Request p0, global::Com.Pager.Sdk.Response p1);
			
		}

		[global::Android.Runtime.Register ("com/pager/sdk/ApiClient$NonSuccessResponseDelegate", DoNotGenerateAcw=true)]
		internal class INonSuccessResponseDelegateInvoker : global::Java.Lang.Object, INonSuccessResponseDelegate
		{
			/// <summary>
			/// Peer-member cache for the Java interface type, shared by every invoker instance;
			/// java_class_ref and the JniPeerMembers override both read from it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pager/sdk/ApiClient$NonSuccessResponseDelegate", typeof (INonSuccessResponseDelegateInvoker));

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped instance, not to the
			/// interface. It is created in the constructor and released in Dispose, and it is used
			/// both for the method ID lookup and as ThresholdClass.
			/// </summary>
			global::System.IntPtr class_ref;
			
			/// <summary>
			/// Handle of the interface type itself; Validate uses it to check that an incoming
			/// object implements the interface.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
		
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			
			public static global::Com.Pager.Sdk.ApiClient.INonSuccessResponseDelegate GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ApiClient.INonSuccessResponseDelegate> (handle, transfer);
			}
			
			/// <summary>
			/// Runs inside the base constructor call, before any wrapper state exists. An object
			/// whose Java class does not implement the interface is rejected with
			/// InvalidCastException, and the message names its actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pager.sdk.ApiClient.NonSuccessResponseDelegate"));
				return handle;
			}
			
			/// <summary>
			/// Zeroing class_ref after deleting it means a second Dispose call will not delete the
			/// same global reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
			
			/// <summary>
			/// Handle is readable here only because the base constructor has already stored it. The
			/// class's local reference is promoted to a global one and then deleted, so it does not
			/// occupy a slot in the local reference table.
			/// </summary>
			public INonSuccessResponseDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			
			/// <summary>
			/// Delegate cached on first request and shared by all instances.
			/// </summary>
			static Delegate cb_onNonSuccessResponse_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_;

			/// <summary>
			/// Connector named in the interface method's Register attribute; it wraps
			/// n_OnNonSuccessResponse in JNINativeWrapper.CreateDelegate the first time and returns
			/// the cached delegate after that.
			/// </summary>
			static Delegate GetOnNonSuccessResponse_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_Handler ()
			{
				if (cb_onNonSuccessResponse_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_ == null)
					cb_onNonSuccessResponse_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnNonSuccessResponse_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_);
				return cb_onNonSuccessResponse_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_;
			}

			/// <summary>
			/// Called by Java through JNI: the arguments are the JNI environment, the Java receiver
			/// and the two Java arguments. DoNotTransfer is used because these references belong to
			/// the JNI call frame, not to the wrappers.
			/// </summary>
			static void n_OnNonSuccessResponse_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Pager.Sdk.ApiClient.INonSuccessResponseDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ApiClient.INonSuccessResponseDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Pager.Sdk.Request p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Request> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Pager.Sdk.Response p1 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Response> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnNonSuccessResponse (p0, p1);
			}
			
			/// <summary>
			/// Method ID cached per invoker and resolved against class_ref on the first call.
			/// </summary>
			IntPtr id_onNonSuccessResponse_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_;
			public unsafe void OnNonSuccessResponse (global::Com.Pager.Sdk.Request p0, global::Com.Pager.Sdk.Response p1)
			{
				if (id_onNonSuccessResponse_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_ == IntPtr.Zero)
					id_onNonSuccessResponse_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_ = JNIEnv.GetMethodID (class_ref, "onNonSuccessResponse", "(Lcom/pager/sdk/Request;Lcom/pager/sdk/Response;)V");
				// Two-slot argument block on the stack, in the same order as the Request and
				// Response parameters of the JNI signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onNonSuccessResponse_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_, __args);
			}
			
		}
	}
}
