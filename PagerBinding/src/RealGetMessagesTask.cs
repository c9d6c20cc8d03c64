/*
 * Wraps a Java message-fetching task and its nested disposable so managed code can read and write
 * their Java fields and call their Java methods over JNI. Each wrapper class resolves its Java
 * class through one static peer-members table. Every field access and method call looks up its
 * target in that table by a "name.signature" string. References returned from Java are handed to
 * the managed wrapper that is returned. References sent to Java are temporary and are released
 * right after the call. The nested type also registers handlers so Java calls to isDisposed and
 * dispose can reach a managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealGetMessagesTask']"
	[global::Android.Runtime.Register ("com/pager/sdk/RealGetMessagesTask", DoNotGenerateAcw=true)]
	public sealed partial class RealGetMessagesTask : global::Java.Lang.Object, global::Com.Pager.Sdk.IGetMessagesTask {

		/// <summary>
		/// Backed by the Java instance field "observable". Nothing is stored on the managed side,
		/// so each read reflects what the Java field holds at that moment.
		/// </summary>
		[Register ("observable")]
		public global::IO.Reactivex.Observable Observable {
			get {
				// The field read yields a local reference. TransferLocalRef lets GetObject take it
				// over, so no separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Observable> (_members.InstanceFields.GetObjectValue ("observable.Lio/reactivex/Observable;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// This local reference exists only for the write. Once the Java field is set, it
				// refers to the object itself.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("observable.Lio/reactivex/Observable;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally frees the temporary reference even if SetValue throws,
					// so repeated writes do not pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}

	public partial class RealGetMessagesTask {
		/// <summary>
		/// Shared lookup table for this Java class. The class name here names the same Java type as
		/// the Register attribute above.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealGetMessagesTask", typeof (RealGetMessagesTask));

		/// <summary>
		/// Raw handle of the Java class, hiding the inherited class_ref with this type's own.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's table, so inherited field and method lookups
		/// resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding's Java and managed hierarchies
		/// meet. The base class uses them when dispatching calls on subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether the
		/// passed reference is taken over or left with the caller.
		/// </summary>
		internal RealGetMessagesTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("exec", "()Lio/reactivex/Observable;", "")]
		public unsafe global::IO.Reactivex.Observable Exec ()
		{
			const string __id = "exec.()Lio/reactivex/Observable;";

			// Calls the Java exec method with no arguments. The returned local reference is
			// wrapped, and ownership passes to the wrapper.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealGetMessagesTask.ThisDisposable']"
		[global::Android.Runtime.Register ("com/pager/sdk/RealGetMessagesTask$ThisDisposable", DoNotGenerateAcw=true)]
		public partial class ThisDisposable : global::Java.Lang.Object, global::IO.Reactivex.Disposables.IDisposable {

			/// <summary>
			/// Backed by a Java AtomicBoolean field. The returned wrapper refers to that same Java
			/// object, so changing its value changes the Java instance, not a copy.
			/// </summary>
			[Register ("disposed")]
			public global::Java.Util.Concurrent.Atomic.AtomicBoolean Disposed {
				get {
					return global::Java.Lang.Object.GetObject<Java.Util.Concurrent.Atomic.AtomicBoolean> (_members.InstanceFields.GetObjectValue ("disposed.Ljava/util/concurrent/atomic/AtomicBoolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("disposed.Ljava/util/concurrent/atomic/AtomicBoolean;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}
	}

	public partial class RealGetMessagesTask {
		public partial class ThisDisposable {
			/// <summary>
			/// Separate table for the nested Java class, whose name uses the "$" separator.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealGetMessagesTask$ThisDisposable", typeof (ThisDisposable));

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
			/// Protected, so subclasses can also be built around an existing Java object.
			/// </summary>
			protected ThisDisposable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "(Lcom/pager/sdk/RealGetMessagesTask;)V", "")]
			unsafe public ThisDisposable (global::Com.Pager.Sdk.RealGetMessagesTask __self)
				: base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The Java constructor of this inner class takes the enclosing
				// RealGetMessagesTask. The key is therefore "(L" + JNI name of the declaring type
				// + ";)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (((object) this).GetType ().DeclaringType) + ";)V";

				// A handle that is already set means a Java object already backs this peer, so a
				// second one is not created.
				if (Handle != IntPtr.Zero)
					return;

				// A single argument slot is reserved on the stack for the enclosing instance. A
				// null __self is passed to Java as null.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue ((((object) __self) == null) ? IntPtr.Zero : __self.Handle);
				// Creation runs in order. StartCreateInstance produces the Java object for the
				// runtime type, SetHandle binds it to this peer, and FinishCreateInstance
				// completes construction with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				// Keeps __self reachable until the JNI calls have used its handle.
				global::System.GC.KeepAlive (__self);
			}

			/// <summary>
			/// Delegate cached after the first request, so it is built only once.
			/// </summary>
			static Delegate cb_isDisposed;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on IsDisposed. The runtime uses it to route Java
			/// isDisposed calls on a managed subclass to the managed property.
			/// </summary>
			static Delegate GetIsDisposedHandler ()
			{
				if (cb_isDisposed == null)
					cb_isDisposed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDisposed);
				return cb_isDisposed;
			}

			static bool n_IsDisposed (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer, because the reference belongs to the Java caller. Going through
				// the virtual property lets a managed override run.
				global::Com.Pager.Sdk.RealGetMessagesTask.ThisDisposable __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.RealGetMessagesTask.ThisDisposable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsDisposed;
			}
#pragma warning restore 0169

			public virtual unsafe bool IsDisposed {
				[global::Android.Runtime.Register ("isDisposed", "()Z", "GetIsDisposedHandler")]
				get {
					const string __id = "isDisposed.()Z";

					// For a managed subclass, Java.Interop calls the Java implementation
					// non-virtually, so an override that calls base does not re-enter itself.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			static Delegate cb_dispose;
#pragma warning disable 0169
			/// <summary>
			/// Same one-time caching as the isDisposed handler, here for dispose.
			/// </summary>
			static Delegate GetDisposeHandler ()
			{
				if (cb_dispose == null)
					cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
				return cb_dispose;
			}

			static void n_Dispose (IntPtr jnienv, IntPtr native__this)
			{
				// Same peer lookup as n_IsDisposed, then dispatches to the virtual Dispose.
				global::Com.Pager.Sdk.RealGetMessagesTask.ThisDisposable __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.RealGetMessagesTask.ThisDisposable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Dispose ();
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler")]
			public virtual unsafe void Dispose ()
			{
				const string __id = "dispose.()V";

				// Through a ThisDisposable reference, this runs the Java dispose method.
				// Java.Lang.Object's own Dispose, which shares the name, releases the peer handle
				// instead.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}
		}
	}
}
