/*
 * Binds a Java class that exposes no fields or methods here, so only the peer plumbing that every
 * bound class needs is present.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='RxExtKt']"
	[global::Android.Runtime.Register ("com/pager/sdk/RxExtKt", DoNotGenerateAcw=true)]
	public sealed class RxExtKt : global::Java.Lang.Object {
		/// <summary>
		/// The member table is kept even without members, because the peer properties below read
		/// the class handle and managed type from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RxExtKt", typeof (RxExtKt));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The constructor is internal, so instances arise only when the runtime wraps a Java
		/// object of this class.
		/// </summary>
		internal RxExtKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
