/*
 * Wraps a Java message parser that exposes only a no-argument constructor. Creating the managed
 * object creates and constructs the matching Java object.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealMessageParser']"
	[global::Android.Runtime.Register ("com/pager/sdk/RealMessageParser", DoNotGenerateAcw=true)]
	public sealed partial class RealMessageParser : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the parser's Java class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealMessageParser", typeof (RealMessageParser));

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
		/// Wraps an existing Java parser object according to the transfer mode.
		/// </summary>
		internal RealMessageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealMessageParser']/constructor[@name='RealMessageParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RealMessageParser ()
			: base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the no-argument Java constructor.
			const string __id = "()V";

			// An existing handle means the Java object was already created for this peer, so no
			// second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// No arguments are needed, so null is passed where other constructors pass an argument
			// array.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction of the Java object now bound to this peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
