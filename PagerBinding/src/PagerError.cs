using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']"
	[global::Android.Runtime.Register ("com/pager/sdk/PagerError", DoNotGenerateAcw=true)]
	public sealed partial class PagerError : global::Java.Lang.Enum, global::Com.Pager.Sdk.ISDKError {
		/// <summary>
		/// Written in the generated style: the error codes the app compares and maps.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerError", typeof (PagerError));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		internal PagerError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='CONNECTIVITY_ERROR']"
		[Register ("CONNECTIVITY_ERROR")]
		public static global::Com.Pager.Sdk.PagerError ConnectivityError {
			get {
				const string __id = "CONNECTIVITY_ERROR.Lcom/pager/sdk/PagerError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='EXPIRED_SESSION']"
		[Register ("EXPIRED_SESSION")]
		public static global::Com.Pager.Sdk.PagerError ExpiredSession {
			get {
				const string __id = "EXPIRED_SESSION.Lcom/pager/sdk/PagerError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='NEEDS_LOCATION_PERMISSIONS']"
		[Register ("NEEDS_LOCATION_PERMISSIONS")]
		public static global::Com.Pager.Sdk.PagerError NeedsLocationPermissions {
			get {
				const string __id = "NEEDS_LOCATION_PERMISSIONS.Lcom/pager/sdk/PagerError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='NO_LOCATION_FOUND']"
		[Register ("NO_LOCATION_FOUND")]
		public static global::Com.Pager.Sdk.PagerError NoLocationFound {
			get {
				const string __id = "NO_LOCATION_FOUND.Lcom/pager/sdk/PagerError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='OUT_OF_HOURS_OF_OPERATION']"
		[Register ("OUT_OF_HOURS_OF_OPERATION")]
		public static global::Com.Pager.Sdk.PagerError OutOfHoursOfOperation {
			get {
				const string __id = "OUT_OF_HOURS_OF_OPERATION.Lcom/pager/sdk/PagerError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Pager.Sdk.PagerError Unknown {
			get {
				const string __id = "UNKNOWN.Lcom/pager/sdk/PagerError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
