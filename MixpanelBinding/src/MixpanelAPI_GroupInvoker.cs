using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Xam.Plugin.Mixpanel.Android.MPMetrics {
	public partial class MixpanelAPI {
		/// <summary>
		/// Written in the binding style: the invoker that IGroup's Register attribute names, which wraps
		/// a Java Group (MixpanelAPI.getGroup hands one out) so its methods reach the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("com/mixpanel/android/mpmetrics/MixpanelAPI$Group", DoNotGenerateAcw=true)]
		internal partial class IGroupInvoker : global::Java.Lang.Object, IGroup {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mixpanel/android/mpmetrics/MixpanelAPI$Group", typeof (IGroupInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public IGroupInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			public unsafe void DeleteGroup ()
			{
				const string __id = "deleteGroup.()V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

			public unsafe void Remove (string p0, global::Java.Lang.Object p1)
			{
				InvokeWithName ("remove.(Ljava/lang/String;Ljava/lang/Object;)V", p0, p1);
			}

			public unsafe void Set (string p0, global::Java.Lang.Object p1)
			{
				InvokeWithName ("set.(Ljava/lang/String;Ljava/lang/Object;)V", p0, p1);
			}

			public unsafe void Set (global::Org.Json.JSONObject p0)
			{
				InvokeWithObject ("set.(Lorg/json/JSONObject;)V", p0);
			}

			public unsafe void SetMap (IDictionary<string, global::Java.Lang.Object> p0)
			{
				InvokeWithMap ("setMap.(Ljava/util/Map;)V", p0);
			}

			public unsafe void SetOnce (string p0, global::Java.Lang.Object p1)
			{
				InvokeWithName ("setOnce.(Ljava/lang/String;Ljava/lang/Object;)V", p0, p1);
			}

			public unsafe void SetOnce (global::Org.Json.JSONObject p0)
			{
				InvokeWithObject ("setOnce.(Lorg/json/JSONObject;)V", p0);
			}

			public unsafe void SetOnceMap (IDictionary<string, global::Java.Lang.Object> p0)
			{
				InvokeWithMap ("setOnceMap.(Ljava/util/Map;)V", p0);
			}

			public unsafe void Union (string p0, global::Org.Json.JSONArray p1)
			{
				InvokeWithName ("union.(Ljava/lang/String;Lorg/json/JSONArray;)V", p0, p1);
			}

			public unsafe void Unset (string p0)
			{
				InvokeWithName ("unset.(Ljava/lang/String;)V", p0, null);
			}

			// The property name becomes a Java local reference, deleted once the call returns; p1 is passed
			// only where the signature takes a second argument.
			unsafe void InvokeWithName (string __id, string p0, global::Java.Lang.Object p1)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					global::System.GC.KeepAlive (p1);
				}
			}

			unsafe void InvokeWithObject (string __id, global::Java.Lang.Object p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				global::System.GC.KeepAlive (p0);
			}

			unsafe void InvokeWithMap (string __id, IDictionary<string, global::Java.Lang.Object> p0)
			{
				var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
