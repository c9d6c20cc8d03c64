/*
 * Wraps a Parcelable Java notification and, unlike the sealed notification wrappers, lets managed
 * subclasses override DescribeContents and WriteToParcel. Each overridable method is registered
 * with a connector name, and the runtime calls that connector to get a cached delegate. When Java
 * calls the method on a subclass instance, control enters the n_ method, which finds the managed
 * peer and calls the virtual override. The managed override bodies call Java through
 * InvokeVirtual, which makes a non-virtual call when this is a subclass. A base call from an
 * override therefore reaches the Java implementation instead of looping back into managed code.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk
{
	// Java class: 'com/pager/sdk/PagerPushNotificationNewMessage'
	[global::Android.Runtime.Register ("com/pager/sdk/PagerPushNotificationNewMessage", DoNotGenerateAcw=true)]
	public class PagerPushNotificationNewMessage : global::Com.Pager.Sdk.PagerNotification
	{

		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected rather than internal, so subclasses can chain to it when the runtime wraps an
		/// existing Java instance.
		/// </summary>
		protected PagerPushNotificationNewMessage (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationNewMessage']/constructor[@name='PagerPushNotificationNewMessage' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PagerPushNotificationNewMessage () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// For a managed subclass, Java may already have created the object and activated this
			// wrapper; in that case the handle is set and construction stops here.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// GetType() passes the runtime type, so a subclass instance is created using that
			// subclass's Java type rather than this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Delegate for the describeContents connector, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			// Built only when the field is still null; later calls return the same delegate
			// wrapping n_DescribeContents.
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Entry point when Java calls describeContents. The peer is looked up with DoNotTransfer
		/// because Java still owns native__this, and the call then goes through the virtual
		/// DescribeContents to any managed override.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pager.Sdk.PagerPushNotificationNewMessage __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerPushNotificationNewMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationNewMessage']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public override unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Virtual invocation: for this exact type it dispatches normally in Java, and for a
			// subclass it calls this class's Java implementation directly, so an override calling
			// base does not recurse.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate for the writeToParcel connector, cached after it is first created.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			// Created on first request and reused for every later call.
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Entry point when Java calls writeToParcel; it converts the JNI arguments back into
		/// managed types before calling the virtual method.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Pager.Sdk.PagerPushNotificationNewMessage __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerPushNotificationNewMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parcel is wrapped without taking ownership, because its reference belongs to the
			// Java caller.
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Casting the raw int back to the enum keeps any value, including combinations and
			// values without a named member.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationNewMessage']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((int) p1);
			// The same virtual-versus-non-virtual choice as DescribeContents, so a subclass
			// override can safely call base.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the Parcel wrapper reachable until the Java call returns.
			global::System.GC.KeepAlive (p0);
		}
		/// <summary>
		/// Lookup table for the Java class; the connectors and the Invoke calls above rely on these
		/// names and signatures.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pager/sdk/PagerPushNotificationNewMessage", typeof (global::Com.Pager.Sdk.PagerPushNotificationNewMessage));
	}
}
