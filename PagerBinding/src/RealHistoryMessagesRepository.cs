/*
 * Wraps a Java message-history repository. Managed properties read and write its Java fields,
 * while LastHistory and NextPage call Java methods that return lists of ChatMessage. Strings cross
 * JNI as new Java strings on write and as managed copies on read. Lists and maps are wrapped as
 * JavaList and JavaDictionary objects backed by the Java collections. No field value is kept on
 * the managed side, so each property read fetches the current Java value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealHistoryMessagesRepository']"
	[global::Android.Runtime.Register ("com/pager/sdk/RealHistoryMessagesRepository", DoNotGenerateAcw=true)]
	public sealed partial class RealHistoryMessagesRepository : global::Java.Lang.Object, global::Com.Pager.Sdk.IHistoryMessagesRepository {

		[Register ("lastDateFromHistory")]
		public string LastDateFromHistory {
			get {
				// Returns a managed copy of the Java string. TransferLocalRef lets GetString
				// release the local reference.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("lastDateFromHistory.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A new Java string is made for each write and freed in finally once the field
				// holds it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("lastDateFromHistory.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}

	public partial class RealHistoryMessagesRepository {
		/// <summary>
		/// Lookup table for the repository's Java class, used by every field and method access
		/// below.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealHistoryMessagesRepository", typeof (RealHistoryMessagesRepository));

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
		/// Wraps an existing Java repository object according to the transfer mode.
		/// </summary>
		internal RealHistoryMessagesRepository (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("lastHistory", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Pager.Sdk.ChatMessage> LastHistory ()
		{
			const string __id = "lastHistory.()Ljava/util/List;";

			// Calls Java lastHistory with no arguments.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Wrapped as a typed JavaList, so elements are converted to ChatMessage as they are
			// read. The wrapper owns the returned reference.
			return global::Android.Runtime.JavaList<global::Com.Pager.Sdk.ChatMessage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("nextPage", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Pager.Sdk.ChatMessage> NextPage ()
		{
			const string __id = "nextPage.()Ljava/util/List;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Same call-and-wrap path as LastHistory. Paging state is not tracked here, so
			// successive calls depend only on the Java object.
			return global::Android.Runtime.JavaList<global::Com.Pager.Sdk.ChatMessage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("messages")]
		public global::System.Collections.IList Messages {
			get {
				// Untyped JavaList, whose elements come back as object, unlike the typed lists
				// from LastHistory and NextPage.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("messages.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed list into a Java list reference for the field. The
				// temporary reference is deleted in finally.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("messages.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// PatientId, TriageId and VisitId follow the same string read and write pattern as
		/// LastDateFromHistory.
		/// </summary>
		[Register ("patientId")]
		public string PatientId {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("patientId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("patientId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		[Register ("rawMessages")]
		public global::System.Collections.IDictionary RawMessages {
			get {
				// The Java map field is wrapped as an untyped JavaDictionary, with keys and values
				// as object.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("rawMessages.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed dictionary becomes a temporary Java map reference that is released
				// after the write.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rawMessages.Ljava/util/Map;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		[Register ("triageId")]
		public string TriageId {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("triageId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("triageId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		[Register ("visitId")]
		public string VisitId {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("visitId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("visitId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
