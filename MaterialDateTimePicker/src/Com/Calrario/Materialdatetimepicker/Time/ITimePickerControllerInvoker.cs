/*
 * Lets C# code use a Java object that implements the time-picker controller interface by calling
 * its methods through JNI. The constructor checks the handle against the interface class, then
 * keeps a global reference to the object's runtime class. Each member's method ID is looked up
 * against that reference on its first call and kept per instance. The static n_ methods and their
 * handler getters run the other way: a Java call arrives, the managed object is found and the
 * result is converted back. Dispose releases the class reference.
 */
using System;

using Android.Runtime;

namespace Com.Calrario.Materialdatetimepicker.Time {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/interface[@name='TimePickerController']"
	[global::Android.Runtime.Register ("com/calrario/materialdatetimepicker/time/TimePickerController", DoNotGenerateAcw=true)]
	internal class ITimePickerControllerInvoker : global::Java.Lang.Object, global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController {

		/// <summary>
		/// Shared by every instance; it resolves the interface's JNI class once and also reports
		/// the managed type used as ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/calrario/materialdatetimepicker/time/TimePickerController", typeof (ITimePickerControllerInvoker));

		/// <summary>
		/// The interface's own class, used only by Validate for the type check; member lookups use
		/// the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class held in class_ref, not the interface class, so the
		/// base type resolves against the object's actual class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference owned by this instance; it is set in the constructor and freed in
		/// Dispose, which then sets it back to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the peer typed as the interface; the transfer
		/// flag decides who owns the handle afterwards.
		/// </summary>
		public static new ITimePickerController GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITimePickerController> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle of the wrong type throws
		/// InvalidCastException before the base object takes it over; the message names both the
		/// actual and the expected Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calrario.materialdatetimepicker.time.TimePickerController"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference before the base dispose; the zero check and reset make a
		/// second Dispose skip the delete instead of freeing the reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is called in the base-constructor argument, so the check comes before Handle is
		/// set and before any class lookup.
		/// </summary>
		public ITimePickerControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid during the current
			// native frame, so it is promoted to a global reference and the local one is deleted
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the wrapped callback for the Java-to-managed path, shared by all instances and
		/// created on first request.
		/// </summary>
		static Delegate cb_getAccentColor;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only once; JNINativeWrapper.CreateDelegate wraps n_GetAccentColor so
		/// that a managed exception during the call is routed through the runtime instead of
		/// escaping into native code.
		/// </summary>
		static Delegate GetGetAccentColorHandler ()
		{
			if (cb_getAccentColor == null)
				cb_getAccentColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAccentColor);
			return cb_getAccentColor;
		}

		/// <summary>
		/// Entry point for a call coming from Java: the managed peer is looked up from the raw this
		/// pointer with DoNotTransfer, because the JNI caller still owns that reference.
		/// </summary>
		static int n_GetAccentColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AccentColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet; the same lazy pattern is used for
		/// every id_ field below.
		/// </summary>
		IntPtr id_getAccentColor;
		public int AccentColor {
			get {
				// The descriptor "()I" means no arguments and an int result, so CallIntMethod
				// returns the value unchanged.
				if (id_getAccentColor == IntPtr.Zero)
					id_getAccentColor = JNIEnv.GetMethodID (class_ref, "getAccentColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getAccentColor);
			}
		}

		static Delegate cb_getCurrentVersion;
#pragma warning disable 0169
		static Delegate GetGetCurrentVersionHandler ()
		{
			if (cb_getCurrentVersion == null)
				cb_getCurrentVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentVersion);
			return cb_getCurrentVersion;
		}

		static IntPtr n_GetCurrentVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a new local reference that Java
			// receives as the return value; a null result becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.CurrentVersion);
		}
#pragma warning restore 0169

		IntPtr id_getCurrentVersion;
		public global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.Version CurrentVersion {
			get {
				if (id_getCurrentVersion == IntPtr.Zero)
					id_getCurrentVersion = JNIEnv.GetMethodID (class_ref, "getCurrentVersion", "()Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$Version;");
				// CallObjectMethod returns a local reference; TransferLocalRef gives it to
				// GetObject, which takes over its release, so no explicit DeleteLocalRef is
				// needed.
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.Version> (JNIEnv.CallObjectMethod (Handle, id_getCurrentVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isAmDisabled;
#pragma warning disable 0169
		static Delegate GetIsAmDisabledHandler ()
		{
			if (cb_isAmDisabled == null)
				cb_isAmDisabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAmDisabled);
			return cb_isAmDisabled;
		}

		/// <summary>
		/// The boolean getters below follow the same pattern; "()Z" marks a no-argument method that
		/// returns a boolean.
		/// </summary>
		static bool n_IsAmDisabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAmDisabled;
		}
#pragma warning restore 0169

		IntPtr id_isAmDisabled;
		public bool IsAmDisabled {
			get {
				if (id_isAmDisabled == IntPtr.Zero)
					id_isAmDisabled = JNIEnv.GetMethodID (class_ref, "isAmDisabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAmDisabled);
			}
		}

		static Delegate cb_isPmDisabled;
#pragma warning disable 0169
		static Delegate GetIsPmDisabledHandler ()
		{
			if (cb_isPmDisabled == null)
				cb_isPmDisabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPmDisabled);
			return cb_isPmDisabled;
		}

		static bool n_IsPmDisabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPmDisabled;
		}
#pragma warning restore 0169

		IntPtr id_isPmDisabled;
		public bool IsPmDisabled {
			get {
				if (id_isPmDisabled == IntPtr.Zero)
					id_isPmDisabled = JNIEnv.GetMethodID (class_ref, "isPmDisabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isPmDisabled);
			}
		}

		static Delegate cb_isThemeDark;
#pragma warning disable 0169
		static Delegate GetIsThemeDarkHandler ()
		{
			if (cb_isThemeDark == null)
				cb_isThemeDark = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsThemeDark);
			return cb_isThemeDark;
		}

		static bool n_IsThemeDark (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsThemeDark;
		}
#pragma warning restore 0169

		IntPtr id_isThemeDark;
		public bool IsThemeDark {
			get {
				if (id_isThemeDark == IntPtr.Zero)
					id_isThemeDark = JNIEnv.GetMethodID (class_ref, "isThemeDark", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isThemeDark);
			}
		}

		static Delegate cb_is24HourMode;
#pragma warning disable 0169
		static Delegate GetIs24HourModeHandler ()
		{
			if (cb_is24HourMode == null)
				cb_is24HourMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Is24HourMode);
			return cb_is24HourMode;
		}

		static bool n_Is24HourMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Is24HourMode ();
		}
#pragma warning restore 0169

		IntPtr id_is24HourMode;
		/// <summary>
		/// Is24HourMode is a method rather than a property, so the callback invokes it as a call,
		/// but the JNI call is the same as for the boolean properties.
		/// </summary>
		public bool Is24HourMode ()
		{
			if (id_is24HourMode == IntPtr.Zero)
				id_is24HourMode = JNIEnv.GetMethodID (class_ref, "is24HourMode", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_is24HourMode);
		}

		static Delegate cb_isOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_I;
#pragma warning disable 0169
		static Delegate GetIsOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_IHandler ()
		{
			if (cb_isOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_I == null)
				cb_isOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_IsOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_I);
			return cb_isOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_I;
		}

		/// <summary>
		/// Both Java arguments arrive raw: the Timepoint is wrapped with DoNotTransfer because Java
		/// still owns that reference, while the int needs no conversion.
		/// </summary>
		static bool n_IsOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.Timepoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsOutOfRange (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_I;
		/// <summary>
		/// The descriptor "(L...Timepoint;I)Z" selects the overload that takes a Timepoint and an
		/// int and returns a boolean; a different descriptor would fail the lookup.
		/// </summary>
		public unsafe bool IsOutOfRange (global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0, int p1)
		{
			if (id_isOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_I == IntPtr.Zero)
				id_isOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_I = JNIEnv.GetMethodID (class_ref, "isOutOfRange", "(Lcom/calrario/materialdatetimepicker/time/Timepoint;I)Z");
			// The arguments go in a stack buffer of exactly two JValue slots, one for each
			// parameter in declaration order; the buffer is only valid until the method returns,
			// which the synchronous call below respects.
			JValue* __args = stackalloc JValue [2];
			// A null Timepoint is passed as IntPtr.Zero, which Java receives as null; otherwise
			// the peer's existing handle is passed without creating a new reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_I, __args);
			return __ret;
		}

		static Delegate cb_roundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_;
#pragma warning disable 0169
		static Delegate GetRoundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_Handler ()
		{
			if (cb_roundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_ == null)
				cb_roundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RoundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_);
			return cb_roundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_;
		}

		/// <summary>
		/// Both reference arguments are wrapped without taking ownership, and the returned
		/// Timepoint goes back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_RoundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.Timepoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			// TYPE is a nested Java class, so it is marshalled as an object reference like the
			// Timepoint argument and not as an int.
			global::Com.Calrario.Materialdatetimepicker.Time.Timepoint.TYPE p1 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.Timepoint.TYPE> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RoundToNearest (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_roundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_;
		/// <summary>
		/// The argument handling matches IsOutOfRange, except that both slots hold references, so
		/// each can be null independently.
		/// </summary>
		public unsafe global::Com.Calrario.Materialdatetimepicker.Time.Timepoint RoundToNearest (global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0, global::Com.Calrario.Materialdatetimepicker.Time.Timepoint.TYPE p1)
		{
			if (id_roundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_ == IntPtr.Zero)
				id_roundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_ = JNIEnv.GetMethodID (class_ref, "roundToNearest", "(Lcom/calrario/materialdatetimepicker/time/Timepoint;Lcom/calrario/materialdatetimepicker/time/Timepoint$TYPE;)Lcom/calrario/materialdatetimepicker/time/Timepoint;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// As with CurrentVersion, the returned local reference is handed to GetObject with
			// TransferLocalRef; a null result from Java yields a null Timepoint.
			global::Com.Calrario.Materialdatetimepicker.Time.Timepoint __ret = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.Timepoint> (JNIEnv.CallObjectMethod  (Handle, id_roundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_tryVibrate;
#pragma warning disable 0169
		static Delegate GetTryVibrateHandler ()
		{
			if (cb_tryVibrate == null)
				cb_tryVibrate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TryVibrate);
			return cb_tryVibrate;
		}

		/// <summary>
		/// A void callback: the managed TryVibrate is invoked and nothing is returned to Java.
		/// </summary>
		static void n_TryVibrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TryVibrate ();
		}
#pragma warning restore 0169

		IntPtr id_tryVibrate;
		/// <summary>
		/// "()V" marks a method with no arguments and no result, so CallVoidMethod is used and any
		/// outcome is visible only through the Java object's own effects.
		/// </summary>
		public void TryVibrate ()
		{
			if (id_tryVibrate == IntPtr.Zero)
				id_tryVibrate = JNIEnv.GetMethodID (class_ref, "tryVibrate", "()V");
			JNIEnv.CallVoidMethod (Handle, id_tryVibrate);
		}

	}
}
