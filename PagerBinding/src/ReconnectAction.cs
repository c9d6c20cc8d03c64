/*
 * Wraps the sealed Java class com/pager/sdk/ReconnectAction, an RxJava ObservableTransformer built
 * around a NewMessagesTask. The constructor creates the Java object with that task. Apply passes
 * an Observable to the Java apply method and wraps the ObservableSource it returns. The
 * NewMessagesTask property reads and writes the Java field directly, and all three members resolve
 * through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReconnectAction']"
	[global::Android.Runtime.Register ("com/pager/sdk/ReconnectAction", DoNotGenerateAcw=true)]
	public sealed class ReconnectAction : global::Java.Lang.Object, global::IO.Reactivex.IObservableTransformer {
#pragma warning disable 0169
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReconnectAction']/field[@name='newMessagesTask']"
		[Register ("newMessagesTask")]
		public global::Com.Pager.Sdk.INewMessagesTask NewMessagesTask {
			// Reads the Java field every time and wraps the result as INewMessagesTask; a null
			// field gives null.
			get { return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.INewMessagesTask> (_members.InstanceFields.GetObjectValue ("newMessagesTask.Lcom/pager/sdk/NewMessagesTask;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The local reference exists only for the SetValue call, and the finally releases
				// it even if SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("newMessagesTask.Lcom/pager/sdk/NewMessagesTask;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0169

		internal new static IntPtr class_ref {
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
		/// Internal, so only this assembly and the runtime can wrap an existing Java
		/// ReconnectAction.
		/// </summary>
		internal ReconnectAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReconnectAction']/constructor[@name='ReconnectAction' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.NewMessagesTask']]"
		[Register (".ctor", "(Lcom/pager/sdk/NewMessagesTask;)V", "")]
		public unsafe ReconnectAction (global::Com.Pager.Sdk.INewMessagesTask p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so only one Java instance backs
			// this peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/pager/sdk/NewMessagesTask;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Creates the Java ReconnectAction and binds its handle to this peer before the
			// constructor finishes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the task's peer alive until the Java constructor has stored its reference.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReconnectAction']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='io.reactivex.Observable']]"
		[Register ("apply", "(Lio/reactivex/Observable;)Lio/reactivex/ObservableSource;", "")]
		public unsafe global::IO.Reactivex.IObservableSource Apply (global::IO.Reactivex.Observable p0)
		{
			const string __id = "apply.(Lio/reactivex/Observable;)Lio/reactivex/ObservableSource;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls the Java apply on this object. The returned local reference is wrapped as
			// IObservableSource, and a null result gives null.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __rsval = global::Java.Lang.Object.GetObject<global::IO.Reactivex.IObservableSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __rsval;
		}

		/// <summary>
		/// Binds this sealed type to its Java class name for every field and method lookup above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ReconnectAction", typeof (ReconnectAction));
	}
}
