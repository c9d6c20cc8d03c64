/*
 * Wraps an existing Java session class for managed callers: each member turns its .NET arguments
 * into JNI values, invokes the matching Java field or method through the shared _members lookup,
 * and turns any returned reference back into a managed object. Strings are copied into Java local
 * references that a finally block deletes, and object arguments are held with GC.KeepAlive until
 * the Java call returns, so their handles stay valid for the whole call. A wrapper comes from the
 * public constructor, which creates a new Java object, from the static CreateSession factory, or
 * from the runtime through the (IntPtr, JniHandleOwnership) constructor. Callback arguments are
 * handed to Java as handles, and each wrapper method returns as soon as its Java call does.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']"
	[global::Android.Runtime.Register ("com/pager/sdk/PagerSession", DoNotGenerateAcw=true)]
	public sealed class PagerSession : global::Java.Lang.Object, global::Com.Pager.Sdk.Pager.IErrorListener {
		/// <summary>
		/// Shared by every member and by the nested InterfaceConsts. It resolves the Java class
		/// once and caches field and method IDs keyed by strings of the form name.signature, such
		/// as "isValid.()Z", so a mistyped id string fails only when that member is first used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerSession", typeof (PagerSession));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/field[@name='sessionListeners']"
		[Register ("sessionListeners")]
		public System.Collections.IList SessionListeners {
			// Reads the Java field on every access and wraps the returned local reference in a new
			// JavaList; TransferLocalRef hands that reference to the wrapper, so the caller has
			// nothing to release.
			get {
				return JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue ("sessionListeners.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed list into a Java list local reference. Once SetValue has
				// stored it, the Java field holds its own reference, so deleting the local one in
				// finally frees only this temporary handle.
				IntPtr local_value = JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("sessionListeners.Ljava/util/List;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Hides the base class_ref so code in this type gets this Java class's handle, taken from
		/// the cached peer type.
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
		/// ThresholdClass and ThresholdType report this type's Java class and managed type to the
		/// Java.Lang.Object base, which compares them with an instance's runtime type to tell an
		/// exact PagerSession from a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java session object that already exists; transfer tells
		/// the base whether to take over javaReference or to make its own reference to it.
		/// </summary>
		internal PagerSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/constructor[@name='PagerSession' and count(parameter)=2 and parameter[1][@type='com.pager.sdk.PagerUser'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/pager/sdk/PagerUser;Ljava/lang/String;)V", "")]
		public unsafe PagerSession (global::Com.Pager.Sdk.PagerUser p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this instance, so
			// returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a Java local reference before the try, so the finally can always
			// delete it, even if creation throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null user is sent as a null Java reference rather than failing on Handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// StartCreateInstance begins creating the Java object. SetHandle then ties it to
				// this wrapper before FinishCreateInstance completes the (PagerUser, String)
				// construction, so the peer is registered by the time the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pager/sdk/PagerUser;Ljava/lang/String;)V", this.GetType (), __args);
				// TransferLocalRef lets the wrapper take over the local reference from creation
				// and keep its own longer-lived one, so that local reference is not deleted here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/pager/sdk/PagerUser;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs whether or not construction succeeded. It releases the string's local
				// reference and keeps p0 reachable up to this point, so p0's handle was valid
				// throughout the Java call.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='isNotValid' and count(parameter)=0]"
		public unsafe bool IsNotValid {
			[Register ("isNotValid", "()Z", "GetIsNotValidHandler")]
			get {
				const string __id = "isNotValid.()Z";
				
			try {

				// Each read asks the Java object again; nothing is cached on the managed side, so
				// two reads can differ.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='isValid' and count(parameter)=0]"
		public unsafe bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";
				
			try {

				// A separate Java method from isNotValid. The wrapper does not derive one value
				// from the other, so each property reflects only its own Java method.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='getLocation' and count(parameter)=0]"
		public unsafe global::Android.Locations.Location Location {
			[Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler")]
			get {
				const string __id = "getLocation.()Landroid/location/Location;";
				
			try {

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// A null Location from Java gives a zero handle, which GetObject turns into null;
				// otherwise the local reference passes to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[global::Android.Runtime.Register ("setLocation", "(Landroid/location/Location;)V", "GetSetLocation_Landroid_location_Location_Handler")]
			set {
				const string __id = "setLocation.(Landroid/location/Location;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null sends a null Java reference to setLocation. KeepAlive in
					// finally holds value until the call has used its handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.SessionListener']]"
		[Register ("addListener", "(Lcom/pager/sdk/SessionListener;)V", "")]
		public unsafe void AddListener (global::Com.Pager.Sdk.ISessionListener p0)
		{
			const string __id = "addListener.(Lcom/pager/sdk/SessionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener must be a Java-backed object, because it is cast to
				// Java.Lang.Object to get its handle. A managed class that only implements
				// ISessionListener would make this cast throw before any Java call is made.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='armorToken' and count(parameter)=0]"
		[Register ("armorToken", "()Lcom/pager/sdk/ArmorToken;", "")]
		public unsafe global::Com.Pager.Sdk.ArmorToken ArmorToken ()
		{
			const string __id = "armorToken.()Lcom/pager/sdk/ArmorToken;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps whatever Java returns; a null result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ArmorToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='authToken' and count(parameter)=0]"
		[Register ("authToken", "()Ljava/lang/String;", "")]
		public unsafe string AuthToken ()
		{
			const string __id = "authToken.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString turns the Java string into a .NET string and, with TransferLocalRef,
				// releases the local reference; a null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='createSession' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.pager.sdk.MeResponse']]"
		[Register ("createSession", "(Ljava/lang/String;Lcom/pager/sdk/MeResponse;)Lcom/pager/sdk/PagerSession;", "")]
		public static unsafe global::Com.Pager.Sdk.PagerSession CreateSession (string p0, global::Com.Pager.Sdk.MeResponse p1)
		{
			// Static, so the call goes through StaticMethods and needs no instance. GetObject may
			// return an already registered wrapper for the resulting Java object instead of a new
			// one.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createSession.(Ljava/lang/String;Lcom/pager/sdk/MeResponse;)Lcom/pager/sdk/PagerSession;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// native_p0 is deleted only after Java has returned its result, so the string
				// stayed valid while Java read it.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='currentEncounter' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.EncounterCallback']]"
		[Register ("currentEncounter", "(Lcom/pager/sdk/EncounterCallback;)V", "")]
		public unsafe void CurrentEncounter (global::Com.Pager.Sdk.IEncounterCallback encounterCallback)
		{
			const string __id = "currentEncounter.(Lcom/pager/sdk/EncounterCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The callback is kept alive here only until this call returns; any later call
				// into it relies on the reference the Java side keeps.
				__args [0] = new JniArgumentValue (encounterCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) encounterCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (encounterCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='invalidate' and count(parameter)=0]"
		[Register ("invalidate", "()V", "")]
		public unsafe void Invalidate ()
		{
			const string __id = "invalidate.()V";
			try {
				// Nothing on the managed side records this call. IsValid and IsNotValid query Java
				// on each read, so they show the Java object's state after it.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='logout' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.LogoutCallback']]"
		[Register ("logout", "(Lcom/pager/sdk/LogoutCallback;)V", "")]
		public unsafe void Logout (global::Com.Pager.Sdk.ILogoutCallback logoutCallback)
		{
			const string __id = "logout.(Lcom/pager/sdk/LogoutCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with AddListener, logoutCallback must derive from Java.Lang.Object, or the
				// cast throws before Java is called.
				__args [0] = new JniArgumentValue (logoutCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) logoutCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (logoutCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='notifyEncounterCreated' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.Encounter']]"
		[Register ("notifyEncounterCreated", "(Lcom/pager/sdk/Encounter;)V", "")]
		public unsafe void NotifyEncounterCreated (global::Com.Pager.Sdk.Encounter p0)
		{
			const string __id = "notifyEncounterCreated.(Lcom/pager/sdk/Encounter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null encounter is sent as a null Java reference; whether that is accepted is
				// left to the Java method.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='notifyEncounterUpdated' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.Encounter']]"
		[Register ("notifyEncounterUpdated", "(Lcom/pager/sdk/Encounter;)V", "")]
		public unsafe void NotifyEncounterUpdated (global::Com.Pager.Sdk.Encounter p0)
		{
			const string __id = "notifyEncounterUpdated.(Lcom/pager/sdk/Encounter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='notifySessionInvalid' and count(parameter)=0]"
		[Register ("notifySessionInvalid", "()V", "")]
		public unsafe void NotifySessionInvalid ()
		{
			const string __id = "notifySessionInvalid.()V";
			try {
				// The method takes no arguments, so null replaces the argument array and there is
				// nothing to keep alive.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='onAuthenticationFailed' and count(parameter)=0]"
		[Register ("onAuthenticationFailed", "()V", "")]
		public unsafe void OnAuthenticationFailed ()
		{
			const string __id = "onAuthenticationFailed.()V";
			try {
				// Invoked virtually like the other instance methods, so it reaches whatever
				// implementation the Java object's own class provides.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onError", "(Ljava/lang/Throwable;)V", "")]
		public unsafe void OnError (global::Java.Lang.Throwable p0)
		{
			const string __id = "onError.(Ljava/lang/Throwable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Implements IErrorListener by forwarding to Java. p0 is already typed as
				// Throwable, so this cast cannot fail the way the Java.Lang.Object casts on
				// interface arguments can.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.SessionListener']]"
		[Register ("removeListener", "(Lcom/pager/sdk/SessionListener;)V", "")]
		public unsafe void RemoveListener (global::Com.Pager.Sdk.ISessionListener p0)
		{
			const string __id = "removeListener.(Lcom/pager/sdk/SessionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the same kind of handle as AddListener; whether a listener is found and
				// removed is decided by the Java side.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='showAppointmentDetail' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.pager.sdk.RequestCallback']]"
		[Register ("showAppointmentDetail", "(Landroid/app/Activity;Ljava/lang/String;Lcom/pager/sdk/RequestCallback;)V", "")]
		public unsafe void ShowAppointmentDetail (global::Android.App.Activity p0, string p1, global::Com.Pager.Sdk.IRequestCallback p2)
		{
			// The string reference is created outside both try blocks and freed by the outer
			// finally, while the inner finally keeps the activity and callback alive. Each is
			// released even if the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				const string __id = "showAppointmentDetail.(Landroid/app/Activity;Ljava/lang/String;Lcom/pager/sdk/RequestCallback;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (p0);
					GC.KeepAlive (p2);
				}
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='showAppointmentHistory' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.pager.sdk.RequestCallback']]"
		[Register ("showAppointmentHistory", "(Landroid/app/Activity;Lcom/pager/sdk/RequestCallback;)V", "")]
		public unsafe void ShowAppointmentHistory (global::Android.App.Activity activity, global::Com.Pager.Sdk.IRequestCallback requestCallback)
		{
			const string __id = "showAppointmentHistory.(Landroid/app/Activity;Lcom/pager/sdk/RequestCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Java side receives the Android Activity object that this managed activity
				// wraps, through its handle.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (requestCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) requestCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (activity);
				GC.KeepAlive (requestCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='showEncounter' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.pager.sdk.EncounterContext'] and parameter[3][@type='com.pager.sdk.RequestCallback']]"
		[Register ("showEncounter", "(Landroid/app/Activity;Lcom/pager/sdk/EncounterContext;Lcom/pager/sdk/RequestCallback;)V", "")]
		public unsafe void ShowEncounter (global::Android.App.Activity activity, global::Com.Pager.Sdk.EncounterContext p1, global::Com.Pager.Sdk.IRequestCallback requestCallback)
		{
			const string __id = "showEncounter.(Landroid/app/Activity;Lcom/pager/sdk/EncounterContext;Lcom/pager/sdk/RequestCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// All three references stay alive together until the invoke returns; a null for
				// any of them becomes a null Java reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (requestCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) requestCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (activity);
				GC.KeepAlive (p1);
				GC.KeepAlive (requestCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='showEncounterHistory' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.pager.sdk.RequestCallback']]"
		[Register ("showEncounterHistory", "(Landroid/app/Activity;Lcom/pager/sdk/RequestCallback;)V", "")]
		public unsafe void ShowEncounterHistory (global::Android.App.Activity activity, global::Com.Pager.Sdk.IRequestCallback requestCallback)
		{
			// Has the same two-argument shape as ShowAppointmentHistory, ShowPaymentMethod and
			// ShowPromotions; only the Java method id differs.
			const string __id = "showEncounterHistory.(Landroid/app/Activity;Lcom/pager/sdk/RequestCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (requestCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) requestCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (activity);
				GC.KeepAlive (requestCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='showPaymentMethod' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.pager.sdk.RequestCallback']]"
		[Register ("showPaymentMethod", "(Landroid/app/Activity;Lcom/pager/sdk/RequestCallback;)V", "")]
		public unsafe void ShowPaymentMethod (global::Android.App.Activity activity, global::Com.Pager.Sdk.IRequestCallback requestCallback)
		{
			const string __id = "showPaymentMethod.(Landroid/app/Activity;Lcom/pager/sdk/RequestCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// requestCallback must derive from Java.Lang.Object, or the cast throws before
				// showPaymentMethod runs.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (requestCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) requestCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (activity);
				GC.KeepAlive (requestCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='showPromotions' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.pager.sdk.RequestCallback']]"
		[Register ("showPromotions", "(Landroid/app/Activity;Lcom/pager/sdk/RequestCallback;)V", "")]
		public unsafe void ShowPromotions (global::Android.App.Activity activity, global::Com.Pager.Sdk.IRequestCallback requestCallback)
		{
			const string __id = "showPromotions.(Landroid/app/Activity;Lcom/pager/sdk/RequestCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both handles are read before the invoke, and KeepAlive in finally keeps them
				// valid until the call is done.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (requestCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) requestCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (activity);
				GC.KeepAlive (requestCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='unreadMessagesCount' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.UnreadMessagesCountCallback']]"
		[Register ("unreadMessagesCount", "(Lcom/pager/sdk/UnreadMessagesCountCallback;)V", "")]
		public unsafe void UnreadMessagesCount (global::Com.Pager.Sdk.IUnreadMessagesCountCallback p0)
		{
			const string __id = "unreadMessagesCount.(Lcom/pager/sdk/UnreadMessagesCountCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Java method returns void, so any result can reach the caller only through
				// p0.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='updatePushNotificationToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.pager.sdk.Pager$UpdatePushNotificationTokenCallback']]"
		[Register ("updatePushNotificationToken", "(Ljava/lang/String;Lcom/pager/sdk/Pager$UpdatePushNotificationTokenCallback;)V", "")]
		public unsafe void UpdatePushNotificationToken (string token, global::Com.Pager.Sdk.Pager.IUpdatePushNotificationTokenCallback pushNotificationCallback)
		{
			const string __id = "updatePushNotificationToken.(Ljava/lang/String;Lcom/pager/sdk/Pager$UpdatePushNotificationTokenCallback;)V";
			// Created before the try, so the finally deletes it even when the call throws.
			IntPtr native_token = JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue (pushNotificationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) pushNotificationCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
				GC.KeepAlive (pushNotificationCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='updateTeleconsult' and count(parameter)=2 and parameter[1][@type='com.pager.sdk.PagerTeleconsultDisposition'] and parameter[2][@type='com.pager.sdk.Pager$UpdateTeleconsultCallback']]"
		[Register ("updateTeleconsult", "(Lcom/pager/sdk/PagerTeleconsultDisposition;Lcom/pager/sdk/Pager$UpdateTeleconsultCallback;)V", "")]
		public unsafe void UpdateTeleconsult (global::Com.Pager.Sdk.PagerTeleconsultDisposition teleconsultDisposition, global::Com.Pager.Sdk.Pager.IUpdateTeleconsultCallback p1)
		{
			const string __id = "updateTeleconsult.(Lcom/pager/sdk/PagerTeleconsultDisposition;Lcom/pager/sdk/Pager$UpdateTeleconsultCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// teleconsultDisposition is a bound Java object and is passed by its handle, like
				// the other object arguments.
				__args [0] = new JniArgumentValue (teleconsultDisposition == null ? IntPtr.Zero : ((global::Java.Lang.Object) teleconsultDisposition).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (teleconsultDisposition);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='user' and count(parameter)=0]"
		[Register ("user", "()Lcom/pager/sdk/PagerUser;", "")]
		public unsafe global::Com.Pager.Sdk.PagerUser User ()
		{
			const string __id = "user.()Lcom/pager/sdk/PagerUser;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Each call asks Java again; GetObject may return the same wrapper for the same
				// Java object, and returns null for a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerUser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']/method[@name='userAcceptConsentOfCare' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("userAcceptConsentOfCare", "(Z)V", "")]
		public unsafe void UserAcceptConsentOfCare (bool p0)
		{
			const string __id = "userAcceptConsentOfCare.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool goes to Java by value as a JNI boolean, so there is no reference to free
				// and nothing to keep alive.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}
		
		/// <summary>
		/// Builds an ISessionListenerImplementor and passes this session to its constructor.
		/// </summary>
		private global::Com.Pager.Sdk.ISessionListenerImplementor __CreateISessionListenerImplementor ()
		{
			return new global::Com.Pager.Sdk.ISessionListenerImplementor (this);
		}
		
		/// <summary>
		/// Exposes the constants of the Java ErrorListener interface that this class implements, as
		/// static properties on this class.
		/// </summary>
		public static class InterfaceConsts {
			
			// The following are fields from: com.pager.sdk.Pager.ErrorListener
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='Pager.ErrorListener']/field[@name='INTERNAL']"
			[Register ("INTERNAL")]
			public static global::Com.Pager.Sdk.Pager.IErrorListener Internal {
				get {
					// Reads the Java static field on every access through this class's _members.
					// JNI finds the field on PagerSession's Java class through the interface it
					// implements, and the result is wrapped as an IErrorListener.
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Pager.IErrorListener> (_members.StaticFields.GetObjectValue ("INTERNAL.Lcom/pager/sdk/Pager$ErrorListener;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
