/*
 * Wraps a Java load-more task. The PagerUser property reads or replaces its Java user field, and
 * Exec calls the Java exec method and wraps the RxJava Observable it returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealLoadMoreTask']"
	[global::Android.Runtime.Register ("com/pager/sdk/RealLoadMoreTask", DoNotGenerateAcw=true)]
	public sealed partial class RealLoadMoreTask : global::Java.Lang.Object, global::Com.Pager.Sdk.ILoadMoreTask {

		[Register ("pagerUser")]
		public global::Com.Pager.Sdk.PagerUser PagerUser {
			get {
				// Each read wraps whatever the Java pagerUser field holds at that moment.
				return global::Java.Lang.Object.GetObject<Com.Pager.Sdk.PagerUser> (_members.InstanceFields.GetObjectValue ("pagerUser.Lcom/pager/sdk/PagerUser;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The temporary local reference lasts only for the write and is freed in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("pagerUser.Lcom/pager/sdk/PagerUser;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}

	public partial class RealLoadMoreTask {
		/// <summary>
		/// Lookup table for the task's Java class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealLoadMoreTask", typeof (RealLoadMoreTask));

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
		/// Wraps an existing Java task object according to the transfer mode.
		/// </summary>
		internal RealLoadMoreTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("exec", "()Lio/reactivex/Observable;", "")]
		public unsafe global::IO.Reactivex.Observable Exec ()
		{
			const string __id = "exec.()Lio/reactivex/Observable;";

			// Calls Java exec with no arguments, then wraps the returned Observable reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
