/*
 * Exposes the Java class com/pager/sdk/aesthetic/BuildConfig to .NET, with its build values copied
 * in as C# constants that need no JNI call to read. All JNI lookups for the class go through the
 * single static _members table, which pairs the Java class name with the managed type. The peer
 * properties and the parameterless constructor all read from that table. One constructor wraps an
 * existing Java object. The other creates a new Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk.Aesthetic {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk.aesthetic']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/pager/sdk/aesthetic/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk.aesthetic']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"[@PreservedWithJavaConstants="true"]
		[Register ("APPLICATION_ID")]
		[global::System.Obsolete ("deprecated")]
		public const string ApplicationId = (string) @"com.pager.sdk.aesthetic";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk.aesthetic']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"[@PreservedWithJavaConstants="true"]
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) @"release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk.aesthetic']/class[@name='BuildConfig']/field[@name='DEBUG']"[@PreservedWithJavaConstants="true"]
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk.aesthetic']/class[@name='BuildConfig']/field[@name='FLAVOR']"[@PreservedWithJavaConstants="true"]
		[Register ("FLAVOR")]
		public const string Flavor = (string) @"";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk.aesthetic']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"[@PreservedWithJavaConstants="true"]
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) @"com.pager.sdk.aesthetic";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk.aesthetic']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"[@PreservedWithJavaConstants="true"]
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 20800;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk.aesthetic']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"[@PreservedWithJavaConstants="true"]
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) @"2.8.0";
		/// <summary>
		/// Static, so all instances share one peer table; changing the class name string here
		/// breaks every property and the constructor below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/aesthetic/BuildConfig", typeof (BuildConfig));
		/// <summary>
		/// The new modifier hides the inherited class_ref; this one returns the raw JNI handle of
		/// the BuildConfig Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, identifies to the runtime the exact Java class and managed
		/// type this binding covers when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this peer
		/// takes ownership of the passed reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk.aesthetic']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"

		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the peer was already bound during base construction, so
			// returning avoids creating and orphaning a second Java object.
			if (Handle != IntPtr.Zero)
				return;
			// Starts the Java no-argument constructor and yields a local reference; Finish below
			// needs the handle set first, so these three calls must stay in this order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// TransferLocalRef hands the local reference to this peer, which then owns it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
