/*
 * Exposes the Java LocationPermissionsException to C#. Because it derives from
 * Java.Lang.Exception, it can be thrown and caught as a .NET exception while wrapping a Java
 * throwable. Its parameterless constructor creates the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationPermissionsException']"
	[global::Android.Runtime.Register("com/pager/sdk/LocationPermissionsException", DoNotGenerateAcw=true)]
	public sealed partial class LocationPermissionsException : global::Java.Lang.Exception {
		/// <summary>
		/// Resolves constructor IDs against the Java exception class named here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/LocationPermissionsException", typeof (LocationPermissionsException));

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

		internal LocationPermissionsException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationPermissionsException']/constructor[@name='LocationPermissionsException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LocationPermissionsException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so the parameterless constructor
			// does not create a second Java exception.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The class is sealed, so GetType() always selects this Java class. No arguments are
			// passed, matching the "()V" signature.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
