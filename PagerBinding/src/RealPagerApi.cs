/*
 * Exposes a Java API client object to C# through JNI. Each public method converts its C# arguments
 * to JNI values, calls the Java method with the same registered name and signature through the
 * shared _members table, and wraps any returned Java object as a managed peer. String and
 * collection arguments become local references, which are deleted in finally blocks. Object
 * arguments pass their existing handle and are kept alive with GC.KeepAlive until the call
 * returns. The class also mirrors a static parser field, an instance client field and a set of
 * relative request paths with printf-style placeholders, and can either wrap an existing Java
 * reference or create a new Java object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	/// <summary>
	/// Binds this sealed wrapper to the Java class com/pager/sdk/RealPagerApi.
	/// DoNotGenerateAcw=true tells the Android build that the Java class already exists, so no Java
	/// callable wrapper is emitted for this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/pager/sdk/RealPagerApi", DoNotGenerateAcw=true)]
	public sealed class RealPagerApi : global::Java.Lang.Object {


		/// <summary>
		/// Raw JNI class handle taken from the shared member table. It is the same value
		/// ThresholdClass returns, exposed as an internal static so other code can reach the class
		/// without an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the static _members table, so every instance shares one set of cached
		/// field and method lookups for this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the runtime which Java class this wrapper is bound at. The runtime uses it
		/// together with ThresholdType when it dispatches member calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new Java object. The
		/// transfer value decides whether this wrapper takes over the reference, for example a
		/// local reference it must release, or only borrows it.
		/// </summary>
		internal RealPagerApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Reads the Java static field PAGER_API_PARSER on every access; the value is not cached on
		/// the C# side.
		/// </summary>
		[Register ("PAGER_API_PARSER")]
		public static global::Com.Pager.Sdk.IJsonParser PagerApiParser {
			get {
				// The lookup key joins the field name and its JNI type descriptor with a dot. Both
				// must match the Java field exactly, or the lookup fails. TransferLocalRef lets
				// the returned wrapper take over and release the local reference that the field
				// read produced.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IJsonParser> (_members.StaticFields.GetObjectValue ("PAGER_API_PARSER.Lcom/pager/sdk/JsonParser;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Mirrors the Java instance field client. Reads and writes go straight to the Java object,
		/// so a value set here is seen by Java code that uses the field.
		/// </summary>
		[Register ("client")]
		public global::Com.Pager.Sdk.ApiClient Client {
			get {
				 // Each get reads the field again through JNI and resolves a managed peer for it.
				 // Two reads of an unchanged field therefore refer to the same Java object, not to
				 // a managed copy.
				 return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ApiClient> (_members.InstanceFields.GetObjectValue ("client.Lcom/pager/sdk/ApiClient;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The JNI field setter needs a raw reference, so the managed value is turned into
				// a new local reference first.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					 _members.InstanceFields.SetValue ("client.Lcom/pager/sdk/ApiClient;", this, new JniObjectReference (local_value));
				} finally {
					// The Java field now holds its own reference to the object, so the temporary
					// local reference is released in finally. This keeps local references from
					// piling up if the setter is called often or SetValue throws.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// The string constants below copy the Java static fields named in their Register
		/// attributes. Because they are C# const, their values are compiled into every caller, so a
		/// change here only reaches callers after they are rebuilt.
		/// </summary>
		[Register ("APPOINTMENTS")]
		public const string Appointments = (string) "appointments";

		/// <summary>
		/// The placeholder %s takes one value with printf-style formatting: formatting with "42"
		/// gives appointments/42.
		/// </summary>
		[Register ("APPOINTMENTS_BY_ID")]
		public const string AppointmentsById = (string) "appointments/%s";

		[Register ("CONTEXT")]
		public const string Context = (string) "triages/%s/context";

		/// <summary>
		/// Unlike most paths here, this one already carries the v2/ prefix itself, the same text as
		/// the V2 constant further down.
		/// </summary>
		[Register ("CURRENT_APPOINTMENT")]
		public const string CurrentAppointment = (string) "v2/appointments/current";

		/// <summary>
		/// The query string already starts with ?limit=22, so the variants below add their extra
		/// parameters with &amp;.
		/// </summary>
		[Register ("MESSAGES")]
		public const string Messages = (string) "messages/%s?limit=22";

		/// <summary>
		/// Two %s placeholders, filled in order: the values "a" and "t" give
		/// messages/a?limit=22&amp;time=t.
		/// </summary>
		[Register ("MESSAGES_BY_DATE")]
		public const string MessagesByDate = (string) "messages/%s?limit=22&time=%s";

		[Register ("MESSAGES_BY_TRIAGE_HISTORY")]
		public const string MessagesByTriageHistory = (string) "messages/%s?limit=22&triage=%s";

		/// <summary>
		/// Three placeholders in the order path segment, triage and time: "a", "b" and "c" give
		/// messages/a?limit=22&amp;triage=b&amp;time=c.
		/// </summary>
		[Register ("MESSAGES_BY_TRIAGE_HISTORY_AND_DATE")]
		public const string MessagesByTriageHistoryAndDate = (string) "messages/%s?limit=22&triage=%s&time=%s";

		[Register ("POST_MESSAGE")]
		public const string PostMessage = (string) "messages/";

		[Register ("PROVIDER_TRIAGE")]
		public const string ProviderTriage = (string) "triages/%s/provider";

		[Register ("RECEIPT")]
		public const string Receipt = (string) "messages/%s/receipts";

		[Register ("SERVICES")]
		public const string Services = (string) "services";

		[Register ("TOKEN_FOR_CALLS")]
		public const string TokenForCalls = (string) "calls/token";

		[Register ("TOS")]
		public const string Tos = (string) "config/tos";

		/// <summary>
		/// The first placeholder is %d, so it needs an integer argument, while from stays %s: the
		/// values 10 and "x" give triages?limit=10&amp;from=x. Under Java String.format, a string
		/// passed for %d throws IllegalFormatConversionException.
		/// </summary>
		[Register ("TRIAGE_HISTORY")]
		public const string TriageHistory = (string) "triages?limit=%d&from=%s";

		[Register ("UNREAD_COUNT")]
		public const string UnreadCount = (string) "messages/unread-count";

		[Register ("UPDATE_TERMS_AND_CONDITIONS")]
		public const string UpdateTermsAndConditions = (string) "account/profile";

		/// <summary>
		/// Bare path prefix ending in a slash. It is a separate constant and is not joined onto the
		/// other paths here.
		/// </summary>
		[Register ("V2")]
		public const string V2 = (string) "v2/";

		[Register ("VISITS")]
		public const string Visits = (string) "visits";
		/// <summary>
		/// Creates a new Java RealPagerApi through its constructor (String, Map, HttpClient, List).
		/// The base call starts the wrapper with no handle so that the body below can attach the
		/// one it creates.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Map;Lcom/pager/sdk/HttpClient;Ljava/util/List;)V", "")]
		public unsafe RealPagerApi (string p0, global::System.Collections.Generic.IDictionary<string, string> p1, global::Com.Pager.Sdk.IHttpClient p2, global::System.Collections.Generic.IList<global::Com.Pager.Sdk.Pager.IErrorListener> p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java side has already made and attached this object,
			// and creating a second Java instance would orphan the first, so the constructor stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// The string and both collections are turned into new local references. Each is
			// released in finally, whether the Java constructor succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			IntPtr native_p3 = global::Android.Runtime.JavaList<global::Com.Pager.Sdk.Pager.IErrorListener>.ToLocalJniHandle (p3);
			try {
				// The four JNI arguments live on the stack. The count and order must match the
				// constructor signature string exactly.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The listener-free HttpClient argument is passed as its existing handle, with no
				// new reference. The cast to Java.Lang.Object throws InvalidCastException if the
				// object implementing IHttpClient is not a Java-backed object, and null is sent to
				// Java as a null reference.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (native_p3);
				// StartCreateInstance allocates the Java object; the this.GetType() argument lets
				// the runtime treat a derived managed type differently from this exact one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/Map;Lcom/pager/sdk/HttpClient;Ljava/util/List;)V", this.GetType (), __args);
				// The new handle is attached to this wrapper before the Java constructor body
				// runs, so any callback from Java during construction can find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the already-attached object, which completes the
				// three-step create, attach and initialize sequence. Reordering these steps would
				// leave the peer without a handle during construction.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/Map;Lcom/pager/sdk/HttpClient;Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
				// The collections and p2 are kept reachable until the Java constructor has
				// returned, so no finalizer can release their Java peers while Java is still
				// reading them.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// The shared JNI member table for the Java class. Every field read and method call in this
		/// class goes through it, and it caches the field and method IDs it looks up.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealPagerApi", typeof (RealPagerApi));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='acceptDocumentRequired' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("acceptDocumentRequired", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void AcceptDocumentRequired (string p0, string p1, string p2, string p3)
		{
			// All four strings are converted before the try, in parameter order. If a later
			// conversion throws, the earlier local references are not deleted by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// InvokeAbstractVoidMethod dispatches virtually on the Java object, so the Java
				// class's own implementation of acceptDocumentRequired runs. The "name.signature"
				// key must match the Java declaration exactly.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("acceptDocumentRequired.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='acceptTermsAndConditions' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("acceptTermsAndConditions", "(Z)Lcom/pager/sdk/MeResponse;", "")]
		public unsafe global::Com.Pager.Sdk.MeResponse AcceptTermsAndConditions (bool p0)
		{
			// A C# bool is passed straight as a JNI boolean, matching the Z in the signature, so
			// no reference is created and no cleanup is needed.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The returned MeResponse local reference is handed to GetObject with
			// TransferLocalRef, so the wrapper owns and releases it; the method itself deletes
			// nothing.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.MeResponse> (_members.InstanceMethods.InvokeAbstractObjectMethod ("acceptTermsAndConditions.(Z)Lcom/pager/sdk/MeResponse;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='addPromoCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addPromoCode", "(Ljava/lang/String;)Lcom/pager/sdk/PromotionsCodeResponse;", "")]
		public unsafe global::Com.Pager.Sdk.PromotionsCodeResponse AddPromoCode (string p0)
		{
			// One string argument becomes a local reference that is freed in finally after the
			// Java call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("addPromoCode.(Ljava/lang/String;)Lcom/pager/sdk/PromotionsCodeResponse;", this, __args);
				// The return happens inside try, so the finally block still deletes the argument
				// reference after the result has been wrapped.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PromotionsCodeResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='billing' and count(parameter)=0]"
		[Register ("billing", "()Lcom/pager/sdk/BillingResponse;", "")]
		public unsafe global::Com.Pager.Sdk.BillingResponse Billing ()
		{
			// Calls with no arguments pass null instead of an argument array, since the signature
			// () takes nothing.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.BillingResponse> (_members.InstanceMethods.InvokeAbstractObjectMethod ("billing.()Lcom/pager/sdk/BillingResponse;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='cancelVisit' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("cancelVisit", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void CancelVisit (string p0, string p1)
		{
			// Both strings are converted in parameter order and passed as the two arguments of
			// cancelVisit.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A void call, so the Java result is discarded. Any Java exception surfaces on the
				// C# side only after the finally block has deleted both references.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("cancelVisit.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='carriers' and count(parameter)=0]"
		[Register ("carriers", "()Lcom/pager/sdk/CarriersResponse;", "")]
		public unsafe global::Com.Pager.Sdk.CarriersResponse Carriers ()
		{
			// Same no-argument pattern as Billing; only the method key and the wrapped return type
			// differ.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.CarriersResponse> (_members.InstanceMethods.InvokeAbstractObjectMethod ("carriers.()Lcom/pager/sdk/CarriersResponse;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='confirmVisit' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.ConfirmVisitBody']]"
		[Register ("confirmVisit", "(Lcom/pager/sdk/ConfirmVisitBody;)Lcom/pager/sdk/ConfirmVisitResponse;", "")]
		public unsafe global::Com.Pager.Sdk.ConfirmVisitResponse ConfirmVisit (global::Com.Pager.Sdk.ConfirmVisitBody p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			// The body object goes across as its existing handle, or as a Java null when p0 is
			// null, and no local reference is created or deleted for it.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("confirmVisit.(Lcom/pager/sdk/ConfirmVisitBody;)Lcom/pager/sdk/ConfirmVisitResponse;", this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ConfirmVisitResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// GC.KeepAlive comes after both the Java call and the wrapping of its result, so p0's
			// Java peer cannot be finalized while Java may still be reading the body.
			GC.KeepAlive (p0);
			return __r;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='currentTriage' and count(parameter)=0]"
		[Register ("currentTriage", "()Lcom/pager/sdk/TriageResponse;", "")]
		public unsafe global::Com.Pager.Sdk.TriageResponse CurrentTriage ()
		{
			// Returns the Java method's TriageResponse wrapped as a managed object. PostTriage
			// further down returns the same type after sending a TriageBody.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.TriageResponse> (_members.InstanceMethods.InvokeAbstractObjectMethod ("currentTriage.()Lcom/pager/sdk/TriageResponse;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='currentVisit' and count(parameter)=0]"
		[Register ("currentVisit", "()Lcom/pager/sdk/CurrentVisitResponse;", "")]
		public unsafe global::Com.Pager.Sdk.CurrentVisitResponse CurrentVisit ()
		{
			// Follows the no-argument, object-returning pattern: a virtual call, then the result
			// is wrapped with ownership passed over.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.CurrentVisitResponse> (_members.InstanceMethods.InvokeAbstractObjectMethod ("currentVisit.()Lcom/pager/sdk/CurrentVisitResponse;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='deleteCardToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deleteCardToken", "(Ljava/lang/String;)V", "")]
		public unsafe void DeleteCardToken (string p0)
		{
			// The single string is passed to deleteCardToken. The call returns nothing, so the
			// only work after the call is the cleanup in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("deleteCardToken.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='documentRequired' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("documentRequired", "(Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/DocumentRequiredResponse;", "")]
		public unsafe global::Com.Pager.Sdk.DocumentRequiredResponse DocumentRequired (string p0, string p1)
		{
			// Two strings are passed, in order, to documentRequired. AcceptDocumentRequired above
			// takes four strings and returns nothing.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The result is taken from the JNI return value first and wrapped on the next
				// line, before finally deletes the argument references.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("documentRequired.(Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/DocumentRequiredResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DocumentRequiredResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='feedbackConfig' and count(parameter)=0]"
		[Register ("feedbackConfig", "()Lcom/pager/sdk/FeedbackConfigResponse;", "")]
		public unsafe global::Com.Pager.Sdk.FeedbackConfigResponse FeedbackConfig ()
		{
			// Same no-argument pattern; the result wraps a FeedbackConfigResponse.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.FeedbackConfigResponse> (_members.InstanceMethods.InvokeAbstractObjectMethod ("feedbackConfig.()Lcom/pager/sdk/FeedbackConfigResponse;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='history' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("history", "(Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/ChatHistoryResponse;", "")]
		public unsafe global::Com.Pager.Sdk.ChatHistoryResponse History (string p0, string p1)
		{
			// History, HistoryByTriage, LastHistory, LastHistoryByTriage and NewMessages all
			// return ChatHistoryResponse and differ only in the Java method called and the number
			// of string arguments.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("history.(Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/ChatHistoryResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ChatHistoryResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='historyByTriage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("historyByTriage", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/ChatHistoryResponse;", "")]
		public unsafe global::Com.Pager.Sdk.ChatHistoryResponse HistoryByTriage (string p0, string p1, string p2)
		{
			// Three strings are converted before the try. Their order must match the signature,
			// because JNI passes arguments by position, not by name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("historyByTriage.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/ChatHistoryResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ChatHistoryResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='inputList' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("inputList", "(Ljava/lang/String;)Lcom/pager/sdk/InputListResponse;", "")]
		public unsafe global::Com.Pager.Sdk.InputListResponse InputList (string p0)
		{
			// One string is sent to inputList and an InputListResponse comes back, wrapped with
			// ownership of its local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("inputList.(Ljava/lang/String;)Lcom/pager/sdk/InputListResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.InputListResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='keys' and count(parameter)=0]"
		[Register ("keys", "()Lcom/pager/sdk/KeysResponse;", "")]
		public unsafe global::Com.Pager.Sdk.KeysResponse Keys ()
		{
			// Same no-argument pattern; the result wraps a KeysResponse.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.KeysResponse> (_members.InstanceMethods.InvokeAbstractObjectMethod ("keys.()Lcom/pager/sdk/KeysResponse;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='lastHistory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("lastHistory", "(Ljava/lang/String;)Lcom/pager/sdk/ChatHistoryResponse;", "")]
		public unsafe global::Com.Pager.Sdk.ChatHistoryResponse LastHistory (string p0)
		{
			// Single-string variant of the history calls; the cleanup in finally runs after the
			// result is wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("lastHistory.(Ljava/lang/String;)Lcom/pager/sdk/ChatHistoryResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ChatHistoryResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='lastHistoryByTriage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("lastHistoryByTriage", "(Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/ChatHistoryResponse;", "")]
		public unsafe global::Com.Pager.Sdk.ChatHistoryResponse LastHistoryByTriage (string p0, string p1)
		{
			// Two-string variant of LastHistory, which adds a second argument in position two.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("lastHistoryByTriage.(Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/ChatHistoryResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ChatHistoryResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='logout' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("logout", "(Ljava/lang/String;)V", "")]
		public unsafe void Logout (string p0)
		{
			// The single string is passed to logout. The call returns nothing, and the argument
			// reference is freed whether the call succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("logout.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='me' and count(parameter)=0]"
		[Register ("me", "()Lcom/pager/sdk/MeResponse;", "")]
		public unsafe global::Com.Pager.Sdk.MeResponse Me ()
		{
			// The same Java method key prefix as AcceptTermsAndConditions' return type: both
			// produce a MeResponse wrapper, and this one takes no arguments.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.MeResponse> (_members.InstanceMethods.InvokeAbstractObjectMethod ("me.()Lcom/pager/sdk/MeResponse;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='newMessages' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("newMessages", "(Ljava/lang/String;)Lcom/pager/sdk/ChatHistoryResponse;", "")]
		public unsafe global::Com.Pager.Sdk.ChatHistoryResponse NewMessages (string p0)
		{
			// One string is sent to newMessages; the result is the shared ChatHistoryResponse
			// type.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("newMessages.(Ljava/lang/String;)Lcom/pager/sdk/ChatHistoryResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ChatHistoryResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='postTriage' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.TriageBody']]"
		[Register ("postTriage", "(Lcom/pager/sdk/TriageBody;)Lcom/pager/sdk/TriageResponse;", "")]
		public unsafe global::Com.Pager.Sdk.TriageResponse PostTriage (global::Com.Pager.Sdk.TriageBody p0)
		{
			// Same handle-passing pattern as ConfirmVisit: a null TriageBody reaches Java as a
			// null reference.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("postTriage.(Lcom/pager/sdk/TriageBody;)Lcom/pager/sdk/TriageResponse;", this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.TriageResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the body's wrapper alive until after the call and the wrapping of the result.
			GC.KeepAlive (p0);
			return __r;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='promoCode' and count(parameter)=0]"
		[Register ("promoCode", "()Lcom/pager/sdk/PromotionsCodeResponse;", "")]
		public unsafe global::Com.Pager.Sdk.PromotionsCodeResponse PromoCode ()
		{
			// Same no-argument pattern; AddPromoCode above returns the same PromotionsCodeResponse
			// type after sending a code string.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PromotionsCodeResponse> (_members.InstanceMethods.InvokeAbstractObjectMethod ("promoCode.()Lcom/pager/sdk/PromotionsCodeResponse;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='rate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("rate", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe void Rate (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1)
		{
			// The dictionary is copied into a new Java Map local reference whose values are Java
			// objects. Each value must already be a Java.Lang.Object, so C# primitives have to be
			// wrapped by the caller.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("rate.(Ljava/lang/String;Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// p1 is kept reachable until after the Java call, along with deleting the Map
				// reference, so the managed dictionary is not collected while Java may still be
				// using its converted form.
				GC.KeepAlive (p1);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='received' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.pager.sdk.ReceiptBody']]"
		[Register ("received", "(Ljava/lang/String;Lcom/pager/sdk/ReceiptBody;)Lcom/pager/sdk/MarkAsReceivedResponse;", "")]
		public unsafe global::Com.Pager.Sdk.MarkAsReceivedResponse Received (string p0, global::Com.Pager.Sdk.ReceiptBody p1)
		{
			// Only the string is turned into a local reference; the ReceiptBody is passed as its
			// existing handle, so only native_p0 is deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null p1 becomes a Java null reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("received.(Ljava/lang/String;Lcom/pager/sdk/ReceiptBody;)Lcom/pager/sdk/MarkAsReceivedResponse;", this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.MarkAsReceivedResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// KeepAlive sits inside try, after the call and the wrapping of the result but
				// before return, so p1 stays reachable for the whole Java call.
				GC.KeepAlive (p1);
				return __r;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='rejectCall' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("rejectCall", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void RejectCall (string p0, string p1)
		{
			// Two strings are passed in order to rejectCall, a void call, and both are freed in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("rejectCall.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='removeCurrentPromoCode' and count(parameter)=0]"
		[Register ("removeCurrentPromoCode", "()Lcom/pager/sdk/DeletePromotionCodeResponse;", "")]
		public unsafe global::Com.Pager.Sdk.DeletePromotionCodeResponse RemoveCurrentPromoCode ()
		{
			// Same no-argument pattern; the result wraps a DeletePromotionCodeResponse.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DeletePromotionCodeResponse> (_members.InstanceMethods.InvokeAbstractObjectMethod ("removeCurrentPromoCode.()Lcom/pager/sdk/DeletePromotionCodeResponse;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='termsAndConditions' and count(parameter)=0]"
		[Register ("termsAndConditions", "()Lcom/pager/sdk/TermsAndConditionsResponse;", "")]
		public unsafe global::Com.Pager.Sdk.TermsAndConditionsResponse TermsAndConditions ()
		{
			// Same no-argument pattern; the result wraps a TermsAndConditionsResponse.
			// AcceptTermsAndConditions is the bool-argument call that returns MeResponse.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.TermsAndConditionsResponse> (_members.InstanceMethods.InvokeAbstractObjectMethod ("termsAndConditions.()Lcom/pager/sdk/TermsAndConditionsResponse;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='triageProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("triageProvider", "(Ljava/lang/String;)Lcom/pager/sdk/ProviderTriageResponse;", "")]
		public unsafe global::Com.Pager.Sdk.ProviderTriageResponse TriageProvider (string p0)
		{
			// One string is sent to triageProvider and a ProviderTriageResponse comes back.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("triageProvider.(Ljava/lang/String;)Lcom/pager/sdk/ProviderTriageResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ProviderTriageResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='twilioToken' and count(parameter)=0]"
		[Register ("twilioToken", "()Lcom/pager/sdk/TwilioTokenAccessResponse;", "")]
		public unsafe global::Com.Pager.Sdk.TwilioTokenAccessResponse TwilioToken ()
		{
			// Same no-argument pattern; the result wraps a TwilioTokenAccessResponse.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.TwilioTokenAccessResponse> (_members.InstanceMethods.InvokeAbstractObjectMethod ("twilioToken.()Lcom/pager/sdk/TwilioTokenAccessResponse;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='unreadMessagesCount' and count(parameter)=0]"
		[Register ("unreadMessagesCount", "()Lcom/pager/sdk/UnreadMessagesCountResponse;", "")]
		public unsafe global::Com.Pager.Sdk.UnreadMessagesCountResponse UnreadMessagesCount ()
		{
			// Same no-argument pattern; the result wraps an UnreadMessagesCountResponse.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.UnreadMessagesCountResponse> (_members.InstanceMethods.InvokeAbstractObjectMethod ("unreadMessagesCount.()Lcom/pager/sdk/UnreadMessagesCountResponse;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='updatePushToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("updatePushToken", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void UpdatePushToken (string p0, string p1)
		{
			// Two strings are passed in order to updatePushToken. The call returns nothing, so
			// both references are freed in finally after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("updatePushToken.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealPagerApi']/method[@name='uploadCardToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("uploadCardToken", "(Ljava/lang/String;)Lcom/pager/sdk/UploadCardTokenResponse;", "")]
		public unsafe global::Com.Pager.Sdk.UploadCardTokenResponse UploadCardToken (string p0)
		{
			// One string is sent to uploadCardToken. DeleteCardToken above takes the same kind of
			// argument but returns nothing.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("uploadCardToken.(Ljava/lang/String;)Lcom/pager/sdk/UploadCardTokenResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.UploadCardTokenResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
