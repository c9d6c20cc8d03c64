/*
 * Binds the Java class com/pager/sdk/AppointmentAction, an RxJava ObservableTransformer that is
 * built from a GetMessagesTask and exposes that task as a read-write field. Apply hands an
 * Observable to the Java implementation through JNI and wraps the ObservableSource it returns. The
 * constructor passes the task's Java handle, so the task object must be a Java peer.
 */
using System;

using Android.Runtime;

using IO.Reactivex;

using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentAction']"
	[global::Android.Runtime.Register ("com/pager/sdk/AppointmentAction", DoNotGenerateAcw=true)]
	public sealed class AppointmentAction : global::Java.Lang.Object, global::IO.Reactivex.IObservableTransformer {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/AppointmentAction", typeof (AppointmentAction));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentAction']/field[@name='getMessagesTask']"
		[global::Android.Runtime.Register ("getMessagesTask")]
		public global::Com.Pager.Sdk.IGetMessagesTask GetMessagesTask {
			// Each read fetches the Java field anew and wraps its reference as an
			// IGetMessagesTask. The wrapper takes over the local reference.
			get {
				const string __id = "getMessagesTask.Lcom/pager/sdk/GetMessagesTask;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IGetMessagesTask> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "getMessagesTask.Lcom/pager/sdk/GetMessagesTask;";
				// The value becomes a temporary local reference that Java stores into the field.
				// The reference is deleted afterwards, so repeated sets do not fill the local
				// reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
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

		internal AppointmentAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentAction']/constructor[@name='AppointmentAction' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.GetMessagesTask']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/pager/sdk/GetMessagesTask;)V", "")]
		public unsafe AppointmentAction (global::Com.Pager.Sdk.IGetMessagesTask p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The task is cast to Java.Lang.Object to get its handle, so an IGetMessagesTask
				// implementation that is not a Java.Lang.Object throws InvalidCastException here.
				// A null task is passed as a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pager/sdk/GetMessagesTask;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/pager/sdk/GetMessagesTask;)V", this, __args);
			} finally {
				// Keeps the task wrapper alive until the constructor call has used its handle.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentAction']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='io.reactivex.Observable']]"
		[global::Android.Runtime.Register ("apply", "(Lio/reactivex/Observable;)Lio/reactivex/ObservableSource;", "")]
		public unsafe global::IO.Reactivex.IObservableSource Apply (global::IO.Reactivex.Observable p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls apply through virtual dispatch on the Java object and wraps the returned
			// ObservableSource. p0 is kept alive until the call has returned, so its handle stays
			// valid for the whole call.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("apply.(Lio/reactivex/Observable;)Lio/reactivex/ObservableSource;", this, __args);
			global::IO.Reactivex.IObservableSource __ret = global::Java.Lang.Object.GetObject<global::IO.Reactivex.IObservableSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}

	}
}
