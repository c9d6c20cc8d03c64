/*
 * Mirrors the Java library's build constants as C# consts and binds the Java class itself, so an
 * instance can also be created from managed code. Being const, the values are copied into managed
 * callers when those callers are compiled, and they stay the same until the callers are rebuilt.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	/// <java-name>
	/// com/pager/sdk/BuildConfig
	/// </java-name>
	[global::Android.Runtime.Register ("com/pager/sdk/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object
	{
		/// <java-name>
		/// APPLICATION_ID
		/// </java-name>
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.pager.sdk";
		/// <java-name>
		/// BUILD_TYPE
		/// </java-name>
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		/// <java-name>
		/// CLIENT_TYPE
		/// </java-name>
		[Register ("CLIENT_TYPE")]
		public const string ClientType = (string) "CLIENT_TYPE_PLACEHOLDER";
		/// <java-name>
		/// CONFIG_BASE_URL
		/// </java-name>
		[Register ("CONFIG_BASE_URL")]
		public const string ConfigBaseUrl = (string) "https://api.vendor.example/sdk/";
		/// <java-name>
		/// DEBUG
		/// </java-name>
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;
		/// <java-name>
		/// FLAVOR
		/// </java-name>
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";
		/// <java-name>
		/// LIBRARY_PACKAGE_NAME
		/// </java-name>
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.pager.sdk";
		/// <java-name>
		/// LOGS_ENABLED
		/// </java-name>
		[Register ("LOGS_ENABLED")]
		public const bool LogsEnabled = (bool) false;
		/// <java-name>
		/// PINNING_ENABLED
		/// </java-name>
		[Register ("PINNING_ENABLED")]
		public const bool PinningEnabled = (bool) true;
		/// <java-name>
		/// SDK_VERSION
		/// </java-name>
		[Register ("SDK_VERSION")]
		public const string SdkVersion = (string) "2.8.0";
		/// <java-name>
		/// SENTRY_DSN
		/// </java-name>
		[Register ("SENTRY_DSN")]
		public const string SentryDsn = (string) "SENTRY_DSN_PLACEHOLDER";
		/// <java-name>
		/// USE_MIXPANEL
		/// </java-name>
		[Register ("USE_MIXPANEL")]
		public const bool UseMixpanel = (bool) true;
		/// <java-name>
		/// USE_SENTRY
		/// </java-name>
		[Register ("USE_SENTRY")]
		public const bool UseSentry = (bool) true;
		/// <java-name>
		/// VERSION_CODE
		/// </java-name>
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 20800;
		/// <java-name>
		/// VERSION_NAME
		/// </java-name>
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "2.8.0";

		/// <summary>
		/// Returns the JNI class handle held by _members for other binding code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class and managed type of this binding to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a BuildConfig object that already exists in Java.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Java constructor takes no arguments, so null is passed as the argument array
			// below.
			const string __id = "()V";
			try {
				// A nonzero Handle means a Java object is already bound, and no new one is made.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle is set before FinishCreateInstance runs the Java constructor;
				// TransferGlobalRef makes this peer own the global reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferGlobalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Binds this type to its Java class name for the constructor and handle lookups above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/BuildConfig", typeof (BuildConfig));
	}
}
