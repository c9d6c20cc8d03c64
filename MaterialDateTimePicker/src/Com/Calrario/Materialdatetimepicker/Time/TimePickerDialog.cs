/*
 * Lets C# code drive a Java time-picker dialog fragment and lets C# subclasses override its Java
 * behaviour, all through JNI. Outgoing calls go through the shared _members table, keyed by
 * "name.signature" strings, which finds and caches the Java member behind each property, method
 * and static factory. Incoming calls from Java arrive at static n_ callbacks. Their delegates are
 * built lazily and cached, and each one looks up the managed peer and runs its virtual member. The
 * nested implementor turns Java onTimeSet callbacks into the TimeSet event, the invoker wraps
 * Java-only listener objects, and Version wraps a Java enum.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Calrario.Materialdatetimepicker.Time {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']"
	[global::Android.Runtime.Register ("com/calrario/materialdatetimepicker/time/TimePickerDialog", DoNotGenerateAcw=true)]
	public class TimePickerDialog : global::Android.App.DialogFragment, global::Com.Calrario.Materialdatetimepicker.Time.RadialPickerLayout.IOnValueSelectedListener, global::Com.Calrario.Materialdatetimepicker.Time.ITimePickerController {

		/// <summary>
		/// Lookup table shared by every member of this class. It turns each "name.signature" key
		/// into a Java method or field ID on first use and caches it, so each JNI lookup is paid
		/// once per member. It also records the managed type bound at this level of the hierarchy,
		/// which ThresholdType reports below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calrario/materialdatetimepicker/time/TimePickerDialog", typeof (TimePickerDialog));

		/// <summary>
		/// Hides the inherited member of the same name, so code in this assembly gets the dialog's
		/// own Java class handle rather than the base fragment's. The handle is read from _members
		/// on each access and is not stored in this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes the runtime and the base wrapper use this class's member table for
		/// any instance of this type. Without it, lookups by these keys would be made against the
		/// base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together mark where this binding sits in the hierarchy.
		/// The runtime compares an instance's actual managed type with ThresholdType. When they
		/// differ, as for a C# subclass, it calls the Java method non-virtually on ThresholdClass,
		/// so that a base call from an override reaches the Java body instead of dispatching back
		/// into the override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this when a Java object of this class already exists and needs a
		/// managed wrapper. No new Java object is created. transfer says whether the wrapper takes
		/// over the given reference or leaves it to the caller.
		/// </summary>
		protected TimePickerDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/constructor[@name='TimePickerDialog' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TimePickerDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass that is being created from the Java side reaches this constructor with
			// its handle already set. Creating a second Java object here would split the wrapper
			// from the object Java is using, so the constructor returns at once.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed instead of typeof(TimePickerDialog) so that a C# subclass
			// allocates its own Java counterpart class. That class's native methods lead back into
			// the subclass's overrides.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java constructor. That
			// constructor may call overridden methods, and those callbacks must be able to find
			// this wrapper from the handle. TransferLocalRef lets the wrapper take over the
			// allocation's local reference.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate, null until first requested. The runtime finds
		/// GetGetAccentColorHandler by the name in the getter's Register attribute and binds the
		/// result to the getAccentColor native method of a C# subclass's Java class.
		/// </summary>
		static Delegate cb_getAccentColor;
#pragma warning disable 0169
		static Delegate GetGetAccentColorHandler ()
		{
			// Built on the first request and reused afterwards. JNINativeWrapper.CreateDelegate
			// wraps n_GetAccentColor so that a managed exception thrown during the callback is
			// handled at the JNI boundary rather than unwinding through Java frames.
			if (cb_getAccentColor == null)
				cb_getAccentColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAccentColor);
			return cb_getAccentColor;
		}

		static int n_GetAccentColor (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming reference belongs to the Java caller, so DoNotTransfer stops the lookup
			// from deleting it. GetObject returns the existing managed peer, and its virtual
			// getter runs. For a subclass with no override, that getter is the property below,
			// which calls back into the Java body non-virtually.
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AccentColor;
		}
#pragma warning restore 0169

		static Delegate cb_setAccentColor_I;
#pragma warning disable 0169
		static Delegate GetSetAccentColor_IHandler ()
		{
			if (cb_setAccentColor_I == null)
				cb_setAccentColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAccentColor_I);
			return cb_setAccentColor_I;
		}

		static void n_SetAccentColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int arrives as a JNI primitive, so it is passed straight to the managed setter
			// with no conversion. Whatever a subclass's setter does with it decides what Java's
			// setAccentColor(int) has done.
			__this.AccentColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java's paired getAccentColor() and setAccentColor(int) appear as one property. The
		/// string overload of setAccentColor has no matching getter, so it is bound as the separate
		/// SetAccentColor method further down.
		/// </summary>
		public virtual unsafe int AccentColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='getAccentColor' and count(parameter)=0]"
			[Register ("getAccentColor", "()I", "GetGetAccentColorHandler")]
			get {
				const string __id = "getAccentColor.()I";
			
				// The key on the line above selects the Java method, and the ID is cached by
				// _members after the first call. There are no arguments, so null is passed. The
				// int comes back by value and needs no reference cleanup.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setAccentColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAccentColor", "(I)V", "GetSetAccentColor_IHandler")]
			set {
				const string __id = "setAccentColor.(I)V";
			
				// A one-slot argument block on the stack. It only has to last for this call,
				// because JNI reads the value before InvokeVirtualVoidMethod returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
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
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed getter returns a wrapper. ToLocalJniHandle hands Java a fresh local
			// reference to the same Java object, so the reference Java receives is its own and the
			// wrapper keeps its own.
			return JNIEnv.ToLocalJniHandle (__this.CurrentVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: only getCurrentVersion is bound to this property. The Java setter appears
		/// separately as SetVersion, so writes go through that method.
		/// </summary>
		public virtual unsafe global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.Version CurrentVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='getCurrentVersion' and count(parameter)=0]"
			[Register ("getCurrentVersion", "()Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$Version;", "GetGetCurrentVersionHandler")]
			get {
				const string __id = "getCurrentVersion.()Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$Version;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference returned by the call is handed to GetObject, which takes it
				// over and frees it. A null Java result becomes a null managed value.
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.Version> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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

		static bool n_IsAmDisabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A subclass that overrides IsAmDisabled changes the answer Java receives here,
			// because this callback calls the virtual getter.
			return __this.IsAmDisabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only boolean taken from Java's isAmDisabled. The result comes back as a primitive,
		/// so no references are created or freed.
		/// </summary>
		public virtual unsafe bool IsAmDisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='isAmDisabled' and count(parameter)=0]"
			[Register ("isAmDisabled", "()Z", "GetIsAmDisabledHandler")]
			get {
				const string __id = "isAmDisabled.()Z";
			
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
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
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPmDisabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only boolean taken from Java's isPmDisabled. It is handled the same way as
		/// IsAmDisabled, and an override of it is likewise what Java sees through n_IsPmDisabled.
		/// </summary>
		public virtual unsafe bool IsPmDisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='isPmDisabled' and count(parameter)=0]"
			[Register ("isPmDisabled", "()Z", "GetIsPmDisabledHandler")]
			get {
				const string __id = "isPmDisabled.()Z";
			
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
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
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsThemeDark;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here, even though Java has setThemeDark: that setter is bound as the separate
		/// SetThemeDark method, so changing the theme goes through that call.
		/// </summary>
		public virtual unsafe bool IsThemeDark {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='isThemeDark' and count(parameter)=0]"
			[Register ("isThemeDark", "()Z", "GetIsThemeDarkHandler")]
			get {
				const string __id = "isThemeDark.()Z";
			
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getOnTimeSetListener;
#pragma warning disable 0169
		static Delegate GetGetOnTimeSetListenerHandler ()
		{
			if (cb_getOnTimeSetListener == null)
				cb_getOnTimeSetListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOnTimeSetListener);
			return cb_getOnTimeSetListener;
		}

		static IntPtr n_GetOnTimeSetListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The getter's result may be a C# implementor or an invoker around a Java object.
			// Either way, ToLocalJniHandle returns a new local reference for Java to own.
			return JNIEnv.ToLocalJniHandle (__this.OnTimeSetListener);
		}
#pragma warning restore 0169

		static Delegate cb_setOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_;
#pragma warning disable 0169
		static Delegate GetSetOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_Handler ()
		{
			if (cb_setOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_ == null)
				cb_setOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_);
			return cb_setOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_;
		}

		static void n_SetOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener may be a C# implementor, in which case its existing peer is returned.
			// It may instead be a Java object with no C# class, which GetObject wraps in
			// IOnTimeSetListenerInvoker, the type named by the interface's Register attribute.
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.IOnTimeSetListener p0 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.IOnTimeSetListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTimeSetListener = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the same Java listener slot that the TimeSet event fills with its
		/// implementor. Assigning here replaces whatever listener the event installed, and reading
		/// while handlers are subscribed returns that implementor.
		/// </summary>
		public virtual unsafe global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.IOnTimeSetListener OnTimeSetListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='getOnTimeSetListener' and count(parameter)=0]"
			[Register ("getOnTimeSetListener", "()Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;", "GetGetOnTimeSetListenerHandler")]
			get {
				const string __id = "getOnTimeSetListener.()Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.IOnTimeSetListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setOnTimeSetListener' and count(parameter)=1 and parameter[1][@type='com.calrario.materialdatetimepicker.time.TimePickerDialog.OnTimeSetListener']]"
			[Register ("setOnTimeSetListener", "(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;)V", "GetSetOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_Handler")]
			set {
				const string __id = "setOnTimeSetListener.(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Interface values are cast to Java.Lang.Object to reach Handle. A C#
					// implementation that does not derive from it would throw InvalidCastException
					// at this cast. A null listener is sent as a zero reference, which Java
					// receives as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the raw handle travels in the argument block. Without KeepAlive, the
					// wrapper could be collected, and its reference released, while Java is still
					// running setOnTimeSetListener.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getSelectedTime;
#pragma warning disable 0169
		static Delegate GetGetSelectedTimeHandler ()
		{
			if (cb_getSelectedTime == null)
				cb_getSelectedTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedTime);
			return cb_getSelectedTime;
		}

		static IntPtr n_GetSelectedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SelectedTime);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. Each read asks Java again and wraps the returned Timepoint, so the value
		/// reflects the dialog's state at the moment of the call.
		/// </summary>
		public virtual unsafe global::Com.Calrario.Materialdatetimepicker.Time.Timepoint SelectedTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='getSelectedTime' and count(parameter)=0]"
			[Register ("getSelectedTime", "()Lcom/calrario/materialdatetimepicker/time/Timepoint;", "GetGetSelectedTimeHandler")]
			get {
				const string __id = "getSelectedTime.()Lcom/calrario/materialdatetimepicker/time/Timepoint;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.Timepoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a java.lang.String, so the managed title is turned into a new Java
			// string. Its local reference is returned for Java to own.
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		static Delegate cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java characters into a managed string and leaves the caller's
			// reference untouched, as DoNotTransfer requires.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Title = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned string reference is taken over and freed once its characters have
				// been copied out, so each read leaves no local reference behind.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTitle.(Ljava/lang/String;)V";
			
				// The Java string is created before the try, so the finally always has the
				// reference to delete. Deleting it right after the call keeps repeated title
				// changes from filling the thread's JNI local reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_advancePicker_I;
#pragma warning disable 0169
		static Delegate GetAdvancePicker_IHandler ()
		{
			if (cb_advancePicker_I == null)
				cb_advancePicker_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AdvancePicker_I);
			return cb_advancePicker_I;
		}

		static void n_AdvancePicker_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the int unchanged to the virtual AdvancePicker, so a subclass override
			// decides what Java's advancePicker does for a C# subclass.
			__this.AdvancePicker (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='advancePicker' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("advancePicker", "(I)V", "GetAdvancePicker_IHandler")]
		public virtual unsafe void AdvancePicker (int p0)
		{
			// Takes one int and returns nothing, as the "(I)V" signature says. The value is passed
			// through without any range check in this method.
			const string __id = "advancePicker.(I)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_dismissOnPause_Z;
#pragma warning disable 0169
		static Delegate GetDismissOnPause_ZHandler ()
		{
			if (cb_dismissOnPause_Z == null)
				cb_dismissOnPause_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_DismissOnPause_Z);
			return cb_dismissOnPause_Z;
		}

		static void n_DismissOnPause_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java booleans arrive already converted to bool and are passed unchanged to the
			// virtual DismissOnPause.
			__this.DismissOnPause (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='dismissOnPause' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("dismissOnPause", "(Z)V", "GetDismissOnPause_ZHandler")]
		public virtual unsafe void DismissOnPause (bool p0)
		{
			// Sends a single boolean by value; the call holds no object references, so nothing
			// needs KeepAlive or deleting.
			const string __id = "dismissOnPause.(Z)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_enableMinutes_Z;
#pragma warning disable 0169
		static Delegate GetEnableMinutes_ZHandler ()
		{
			if (cb_enableMinutes_Z == null)
				cb_enableMinutes_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableMinutes_Z);
			return cb_enableMinutes_Z;
		}

		static void n_EnableMinutes_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableMinutes (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='enableMinutes' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableMinutes", "(Z)V", "GetEnableMinutes_ZHandler")]
		public virtual unsafe void EnableMinutes (bool p0)
		{
			// Sends a single boolean to Java's enableMinutes. It is bound the same way as
			// EnableSeconds, so the two calls differ only by their key.
			const string __id = "enableMinutes.(Z)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_enablePicker;
#pragma warning disable 0169
		static Delegate GetEnablePickerHandler ()
		{
			if (cb_enablePicker == null)
				cb_enablePicker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EnablePicker);
			return cb_enablePicker;
		}

		static void n_EnablePicker (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnablePicker ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='enablePicker' and count(parameter)=0]"
		[Register ("enablePicker", "()V", "GetEnablePickerHandler")]
		public virtual unsafe void EnablePicker ()
		{
			// Takes no arguments, so null is passed as the argument block. The call has no return
			// value and nothing to clean up.
			const string __id = "enablePicker.()V";
		
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_enableSeconds_Z;
#pragma warning disable 0169
		static Delegate GetEnableSeconds_ZHandler ()
		{
			if (cb_enableSeconds_Z == null)
				cb_enableSeconds_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableSeconds_Z);
			return cb_enableSeconds_Z;
		}

		static void n_EnableSeconds_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableSeconds (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='enableSeconds' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableSeconds", "(Z)V", "GetEnableSeconds_ZHandler")]
		public virtual unsafe void EnableSeconds (bool p0)
		{
			// Sends a single boolean to Java's enableSeconds. Nothing here ties it to
			// EnableMinutes, so any rule between the two is left to Java.
			const string __id = "enableSeconds.(Z)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_initialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIIZ;
#pragma warning disable 0169
		static Delegate GetInitialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIIZHandler ()
		{
			if (cb_initialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIIZ == null)
				cb_initialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIZ_V) n_Initialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIIZ);
			return cb_initialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIIZ;
		}

		/// <summary>
		/// The Java caller's listener reference is borrowed (DoNotTransfer). The ints and bool are
		/// passed on in their original order to the virtual Initialize.
		/// </summary>
		static void n_Initialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, bool p4)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.IOnTimeSetListener p0 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.IOnTimeSetListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='initialize' and count(parameter)=5 and parameter[1][@type='com.calrario.materialdatetimepicker.time.TimePickerDialog.OnTimeSetListener'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[Register ("initialize", "(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;IIIZ)V", "GetInitialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIIZHandler")]
		public virtual unsafe void Initialize (global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.IOnTimeSetListener p0, int p1, int p2, int p3, bool p4)
		{
			// The five arguments follow the Java signature in order: listener, three ints, then a
			// bool. A null listener is sent as a zero reference.
			const string __id = "initialize.(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;IIIZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the listener is an object, so only it needs to stay reachable until Java
				// returns. The other four values are copied into the block.
				global::System.GC.KeepAlive (p0);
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
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Is24HourMode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='is24HourMode' and count(parameter)=0]"
		[Register ("is24HourMode", "()Z", "GetIs24HourModeHandler")]
		public virtual unsafe bool Is24HourMode ()
		{
			// Bound as a method rather than a property, so each call makes one JNI round trip and
			// returns the Java boolean by value.
			const string __id = "is24HourMode.()Z";
		
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_isOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_;
#pragma warning disable 0169
		static Delegate GetIsOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_Handler ()
		{
			if (cb_isOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_ == null)
				cb_isOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_);
			return cb_isOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_;
		}

		static bool n_IsOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.Timepoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java directly as a primitive boolean. The
			// Timepoint wrapper stays owned by the managed side.
			bool __ret = __this.IsOutOfRange (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='isOutOfRange' and count(parameter)=1 and parameter[1][@type='com.calrario.materialdatetimepicker.time.Timepoint']]"
		[Register ("isOutOfRange", "(Lcom/calrario/materialdatetimepicker/time/Timepoint;)Z", "GetIsOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_Handler")]
		public virtual unsafe bool IsOutOfRange (global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0)
		{
			// The key includes the full signature. That is what tells this one-argument
			// isOutOfRange apart from the two-argument overload below, and each overload caches
			// its own method ID.
			const string __id = "isOutOfRange.(Lcom/calrario/materialdatetimepicker/time/Timepoint;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Timepoint goes to Java as null. Timepoint is used here without an
				// interface cast, since its Handle is reached directly.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_isOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_I;
#pragma warning disable 0169
		static Delegate GetIsOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_IHandler ()
		{
			if (cb_isOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_I == null)
				cb_isOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_IsOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_I);
			return cb_isOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_I;
		}

		static bool n_IsOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.Timepoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsOutOfRange (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='isOutOfRange' and count(parameter)=2 and parameter[1][@type='com.calrario.materialdatetimepicker.time.Timepoint'] and parameter[2][@type='int']]"
		[Register ("isOutOfRange", "(Lcom/calrario/materialdatetimepicker/time/Timepoint;I)Z", "GetIsOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_IHandler")]
		public virtual unsafe bool IsOutOfRange (global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0, int p1)
		{
			// The two-argument isOutOfRange. The int goes second, as in the signature, and this
			// method does no check on it.
			const string __id = "isOutOfRange.(Lcom/calrario/materialdatetimepicker/time/Timepoint;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='com.calrario.materialdatetimepicker.time.TimePickerDialog.OnTimeSetListener'] and parameter[2][@type='boolean']]"
		[Register ("newInstance", "(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;Z)Lcom/calrario/materialdatetimepicker/time/TimePickerDialog;", "")]
		public static unsafe global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog NewInstance (global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.IOnTimeSetListener p0, bool p1)
		{
			// The static factories call Java directly through StaticMethods. There is no instance
			// and so no virtual-versus-non-virtual choice. Each one passes the listener as a
			// handle and keeps it alive until Java returns.
			try {
				const string __id = "newInstance.(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;Z)Lcom/calrario/materialdatetimepicker/time/TimePickerDialog;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject takes over the returned local reference and gives the managed peer for
				// the Java dialog, creating a wrapper through the protected handle constructor if
				// none exists yet.
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='newInstance' and count(parameter)=4 and parameter[1][@type='com.calrario.materialdatetimepicker.time.TimePickerDialog.OnTimeSetListener'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("newInstance", "(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;IIZ)Lcom/calrario/materialdatetimepicker/time/TimePickerDialog;", "")]
		public static unsafe global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog NewInstance (global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.IOnTimeSetListener p0, int p1, int p2, bool p3)
		{
			try {
				const string __id = "newInstance.(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;IIZ)Lcom/calrario/materialdatetimepicker/time/TimePickerDialog;";
				// Same pattern as the two-argument factory, with two ints inserted between the
				// listener and the boolean in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='newInstance' and count(parameter)=5 and parameter[1][@type='com.calrario.materialdatetimepicker.time.TimePickerDialog.OnTimeSetListener'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[Register ("newInstance", "(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;IIIZ)Lcom/calrario/materialdatetimepicker/time/TimePickerDialog;", "")]
		public static unsafe global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog NewInstance (global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.IOnTimeSetListener p0, int p1, int p2, int p3, bool p4)
		{
			try {
				const string __id = "newInstance.(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;IIIZ)Lcom/calrario/materialdatetimepicker/time/TimePickerDialog;";
				// The five-argument factory. The slot order is listener, three ints, boolean,
				// matching the "IIIZ" part of the signature, so swapping slots here would send
				// values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}


		static Delegate cb_notifyOnDateListener;
#pragma warning disable 0169
		static Delegate GetNotifyOnDateListenerHandler ()
		{
			if (cb_notifyOnDateListener == null)
				cb_notifyOnDateListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NotifyOnDateListener);
			return cb_notifyOnDateListener;
		}

		static void n_NotifyOnDateListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyOnDateListener ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='notifyOnDateListener' and count(parameter)=0]"
		[Register ("notifyOnDateListener", "()V", "GetNotifyOnDateListenerHandler")]
		public virtual unsafe void NotifyOnDateListener ()
		{
			// Takes no arguments and returns nothing. Whatever listener it notifies is chosen on
			// the Java side, not by this wrapper.
			const string __id = "notifyOnDateListener.()V";
		
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onValueSelected_Lcom_calrario_materialdatetimepicker_time_Timepoint_;
#pragma warning disable 0169
		static Delegate GetOnValueSelected_Lcom_calrario_materialdatetimepicker_time_Timepoint_Handler ()
		{
			if (cb_onValueSelected_Lcom_calrario_materialdatetimepicker_time_Timepoint_ == null)
				cb_onValueSelected_Lcom_calrario_materialdatetimepicker_time_Timepoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnValueSelected_Lcom_calrario_materialdatetimepicker_time_Timepoint_);
			return cb_onValueSelected_Lcom_calrario_materialdatetimepicker_time_Timepoint_;
		}

		static void n_OnValueSelected_Lcom_calrario_materialdatetimepicker_time_Timepoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.Timepoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java calls this when the radial layout reports a value. The Timepoint reference is
			// borrowed, and an override in a C# subclass receives the value here.
			__this.OnValueSelected (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='onValueSelected' and count(parameter)=1 and parameter[1][@type='com.calrario.materialdatetimepicker.time.Timepoint']]"
		[Register ("onValueSelected", "(Lcom/calrario/materialdatetimepicker/time/Timepoint;)V", "GetOnValueSelected_Lcom_calrario_materialdatetimepicker_time_Timepoint_Handler")]
		public virtual unsafe void OnValueSelected (global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0)
		{
			// The class also implements RadialPickerLayout.IOnValueSelectedListener, so a caller
			// that holds the dialog through that interface lands here and goes on to Java.
			const string __id = "onValueSelected.(Lcom/calrario/materialdatetimepicker/time/Timepoint;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_roundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_;
#pragma warning disable 0169
		static Delegate GetRoundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_Handler ()
		{
			if (cb_roundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_ == null)
				cb_roundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RoundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_);
			return cb_roundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_;
		}

		static IntPtr n_RoundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.Timepoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Calrario.Materialdatetimepicker.Time.Timepoint.TYPE p1 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.Timepoint.TYPE> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted to a new local reference for Java. A null result
			// from an override reaches Java as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RoundToNearest (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='roundToNearest' and count(parameter)=2 and parameter[1][@type='com.calrario.materialdatetimepicker.time.Timepoint'] and parameter[2][@type='com.calrario.materialdatetimepicker.time.Timepoint.TYPE']]"
		[Register ("roundToNearest", "(Lcom/calrario/materialdatetimepicker/time/Timepoint;Lcom/calrario/materialdatetimepicker/time/Timepoint$TYPE;)Lcom/calrario/materialdatetimepicker/time/Timepoint;", "GetRoundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_Handler")]
		public virtual unsafe global::Com.Calrario.Materialdatetimepicker.Time.Timepoint RoundToNearest (global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0, global::Com.Calrario.Materialdatetimepicker.Time.Timepoint.TYPE p1)
		{
			// Two object arguments: the Timepoint is passed directly, and the TYPE value is cast
			// to Java.Lang.Object to reach its handle. Both are kept alive until Java returns.
			const string __id = "roundToNearest.(Lcom/calrario/materialdatetimepicker/time/Timepoint;Lcom/calrario/materialdatetimepicker/time/Timepoint$TYPE;)Lcom/calrario/materialdatetimepicker/time/Timepoint;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Timepoint Java returns is wrapped, and its local reference is taken over by
				// the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.Timepoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_setAccentColor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAccentColor_Ljava_lang_String_Handler ()
		{
			if (cb_setAccentColor_Ljava_lang_String_ == null)
				cb_setAccentColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccentColor_Ljava_lang_String_);
			return cb_setAccentColor_Ljava_lang_String_;
		}

		static void n_SetAccentColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The string overload's callback: the Java string is copied into a managed string
			// before the virtual SetAccentColor(string) runs.
			__this.SetAccentColor (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setAccentColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAccentColor", "(Ljava/lang/String;)V", "GetSetAccentColor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAccentColor (string p0)
		{
			const string __id = "setAccentColor.(Ljava/lang/String;)V";
		
			// String overload of setAccentColor. Deleting the local reference in finally releases
			// only this call's handle. A Java object that kept the string holds its own reference
			// to it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setCancelColor_I;
#pragma warning disable 0169
		static Delegate GetSetCancelColor_IHandler ()
		{
			if (cb_setCancelColor_I == null)
				cb_setCancelColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCancelColor_I);
			return cb_setCancelColor_I;
		}

		static void n_SetCancelColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the int overload of setCancelColor to the virtual method, so a subclass can
			// override the int and string forms separately.
			__this.SetCancelColor (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setCancelColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCancelColor", "(I)V", "GetSetCancelColor_IHandler")]
		public virtual unsafe void SetCancelColor (int p0)
		{
			// Int overload of setCancelColor. The value is passed unchanged and the call returns
			// nothing.
			const string __id = "setCancelColor.(I)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setCancelColor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCancelColor_Ljava_lang_String_Handler ()
		{
			if (cb_setCancelColor_Ljava_lang_String_ == null)
				cb_setCancelColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCancelColor_Ljava_lang_String_);
			return cb_setCancelColor_Ljava_lang_String_;
		}

		static void n_SetCancelColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCancelColor (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setCancelColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCancelColor", "(Ljava/lang/String;)V", "GetSetCancelColor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCancelColor (string p0)
		{
			const string __id = "setCancelColor.(Ljava/lang/String;)V";
		
			// String overload of setCancelColor. The local string reference is freed in finally
			// even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setCancelText_I;
#pragma warning disable 0169
		static Delegate GetSetCancelText_IHandler ()
		{
			if (cb_setCancelText_I == null)
				cb_setCancelText_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCancelText_I);
			return cb_setCancelText_I;
		}

		static void n_SetCancelText_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCancelText (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setCancelText' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCancelText", "(I)V", "GetSetCancelText_IHandler")]
		public virtual unsafe void SetCancelText (int p0)
		{
			// Int overload of setCancelText. The key's "(I)V" signature keeps it separate from the
			// string overload below.
			const string __id = "setCancelText.(I)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setCancelText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCancelText_Ljava_lang_String_Handler ()
		{
			if (cb_setCancelText_Ljava_lang_String_ == null)
				cb_setCancelText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCancelText_Ljava_lang_String_);
			return cb_setCancelText_Ljava_lang_String_;
		}

		static void n_SetCancelText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCancelText (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setCancelText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCancelText", "(Ljava/lang/String;)V", "GetSetCancelText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCancelText (string p0)
		{
			const string __id = "setCancelText.(Ljava/lang/String;)V";
		
			// String overload of setCancelText. A new Java string is made for each call and
			// released right after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setDisabledTimes_arrayLcom_calrario_materialdatetimepicker_time_Timepoint_;
#pragma warning disable 0169
		static Delegate GetSetDisabledTimes_arrayLcom_calrario_materialdatetimepicker_time_Timepoint_Handler ()
		{
			if (cb_setDisabledTimes_arrayLcom_calrario_materialdatetimepicker_time_Timepoint_ == null)
				cb_setDisabledTimes_arrayLcom_calrario_materialdatetimepicker_time_Timepoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDisabledTimes_arrayLcom_calrario_materialdatetimepicker_time_Timepoint_);
			return cb_setDisabledTimes_arrayLcom_calrario_materialdatetimepicker_time_Timepoint_;
		}

		static void n_SetDisabledTimes_arrayLcom_calrario_materialdatetimepicker_time_Timepoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array into a new managed array of Timepoint wrappers. The
			// Java caller's reference is borrowed.
			global::Com.Calrario.Materialdatetimepicker.Time.Timepoint[] p0 = (global::Com.Calrario.Materialdatetimepicker.Time.Timepoint[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Calrario.Materialdatetimepicker.Time.Timepoint));
			__this.SetDisabledTimes (p0);
			// After the override returns, any elements it replaced are copied back into the Java
			// array, so the Java caller sees them. This is skipped when Java passed null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setDisabledTimes' and count(parameter)=1 and parameter[1][@type='com.calrario.materialdatetimepicker.time.Timepoint[]']]"
		[Register ("setDisabledTimes", "([Lcom/calrario/materialdatetimepicker/time/Timepoint;)V", "GetSetDisabledTimes_arrayLcom_calrario_materialdatetimepicker_time_Timepoint_Handler")]
		public virtual unsafe void SetDisabledTimes (global::Com.Calrario.Materialdatetimepicker.Time.Timepoint[] p0)
		{
			const string __id = "setDisabledTimes.([Lcom/calrario/materialdatetimepicker/time/Timepoint;)V";
			// NewArray builds a Java array holding the handle of each element. It is created
			// before the try so that the finally can copy back and delete it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// When p0 is non-null, elements Java may have replaced are copied back into p0
				// before the array reference is deleted, because the copy needs the reference
				// still valid. For a null p0 neither step runs.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setInitialSelection_Lcom_calrario_materialdatetimepicker_time_Timepoint_;
#pragma warning disable 0169
		static Delegate GetSetInitialSelection_Lcom_calrario_materialdatetimepicker_time_Timepoint_Handler ()
		{
			if (cb_setInitialSelection_Lcom_calrario_materialdatetimepicker_time_Timepoint_ == null)
				cb_setInitialSelection_Lcom_calrario_materialdatetimepicker_time_Timepoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInitialSelection_Lcom_calrario_materialdatetimepicker_time_Timepoint_);
			return cb_setInitialSelection_Lcom_calrario_materialdatetimepicker_time_Timepoint_;
		}

		static void n_SetInitialSelection_Lcom_calrario_materialdatetimepicker_time_Timepoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.Timepoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetInitialSelection (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setInitialSelection' and count(parameter)=1 and parameter[1][@type='com.calrario.materialdatetimepicker.time.Timepoint']]"
		[Register ("setInitialSelection", "(Lcom/calrario/materialdatetimepicker/time/Timepoint;)V", "GetSetInitialSelection_Lcom_calrario_materialdatetimepicker_time_Timepoint_Handler")]
		public virtual unsafe void SetInitialSelection (global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0)
		{
			// The Timepoint overload of setInitialSelection. A null Timepoint reaches Java as
			// null, and the wrapper is kept alive through the call.
			const string __id = "setInitialSelection.(Lcom/calrario/materialdatetimepicker/time/Timepoint;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setInitialSelection_II;
#pragma warning disable 0169
		static Delegate GetSetInitialSelection_IIHandler ()
		{
			if (cb_setInitialSelection_II == null)
				cb_setInitialSelection_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetInitialSelection_II);
			return cb_setInitialSelection_II;
		}

		static void n_SetInitialSelection_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetInitialSelection (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setInitialSelection' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setInitialSelection", "(II)V", "GetSetInitialSelection_IIHandler")]
		public virtual unsafe void SetInitialSelection (int p0, int p1)
		{
			// Two-int overload of setInitialSelection. The ints are placed in signature order and
			// no check is made on them here.
			const string __id = "setInitialSelection.(II)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setInitialSelection_III;
#pragma warning disable 0169
		static Delegate GetSetInitialSelection_IIIHandler ()
		{
			if (cb_setInitialSelection_III == null)
				cb_setInitialSelection_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_SetInitialSelection_III);
			return cb_setInitialSelection_III;
		}

		static void n_SetInitialSelection_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetInitialSelection (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setInitialSelection' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setInitialSelection", "(III)V", "GetSetInitialSelection_IIIHandler")]
		public virtual unsafe void SetInitialSelection (int p0, int p1, int p2)
		{
			// Three-int overload of setInitialSelection. It is kept separate from the two-int form
			// by the "(III)V" key.
			const string __id = "setInitialSelection.(III)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setLocale_Ljava_util_Locale_;
#pragma warning disable 0169
		static Delegate GetSetLocale_Ljava_util_Locale_Handler ()
		{
			if (cb_setLocale_Ljava_util_Locale_ == null)
				cb_setLocale_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocale_Ljava_util_Locale_);
			return cb_setLocale_Ljava_util_Locale_;
		}

		static void n_SetLocale_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The locale is wrapped as Java.Util.Locale without taking over the caller's
			// reference, then passed to the virtual SetLocale.
			global::Java.Util.Locale p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLocale (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setLocale' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("setLocale", "(Ljava/util/Locale;)V", "GetSetLocale_Ljava_util_Locale_Handler")]
		public virtual unsafe void SetLocale (global::Java.Util.Locale p0)
		{
			// The locale's handle is passed through a cast to Java.Lang.Object. A null locale is
			// sent as a zero reference, and whatever that means is decided in Java.
			const string __id = "setLocale.(Ljava/util/Locale;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setMaxTime_Lcom_calrario_materialdatetimepicker_time_Timepoint_;
#pragma warning disable 0169
		static Delegate GetSetMaxTime_Lcom_calrario_materialdatetimepicker_time_Timepoint_Handler ()
		{
			if (cb_setMaxTime_Lcom_calrario_materialdatetimepicker_time_Timepoint_ == null)
				cb_setMaxTime_Lcom_calrario_materialdatetimepicker_time_Timepoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMaxTime_Lcom_calrario_materialdatetimepicker_time_Timepoint_);
			return cb_setMaxTime_Lcom_calrario_materialdatetimepicker_time_Timepoint_;
		}

		static void n_SetMaxTime_Lcom_calrario_materialdatetimepicker_time_Timepoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.Timepoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxTime (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setMaxTime' and count(parameter)=1 and parameter[1][@type='com.calrario.materialdatetimepicker.time.Timepoint']]"
		[Register ("setMaxTime", "(Lcom/calrario/materialdatetimepicker/time/Timepoint;)V", "GetSetMaxTime_Lcom_calrario_materialdatetimepicker_time_Timepoint_Handler")]
		public virtual unsafe void SetMaxTime (global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0)
		{
			// The Timepoint overload of setMaxTime. The wrapper is kept alive until Java returns,
			// as for every object argument in this class.
			const string __id = "setMaxTime.(Lcom/calrario/materialdatetimepicker/time/Timepoint;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setMaxTime_III;
#pragma warning disable 0169
		static Delegate GetSetMaxTime_IIIHandler ()
		{
			if (cb_setMaxTime_III == null)
				cb_setMaxTime_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_SetMaxTime_III);
			return cb_setMaxTime_III;
		}

		static void n_SetMaxTime_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxTime (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setMaxTime' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setMaxTime", "(III)V", "GetSetMaxTime_IIIHandler")]
		public virtual unsafe void SetMaxTime (int p0, int p1, int p2)
		{
			// Three-int overload of setMaxTime. Nothing here checks it against SetMinTime, so any
			// ordering between the two limits is left to Java.
			const string __id = "setMaxTime.(III)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setMinTime_Lcom_calrario_materialdatetimepicker_time_Timepoint_;
#pragma warning disable 0169
		static Delegate GetSetMinTime_Lcom_calrario_materialdatetimepicker_time_Timepoint_Handler ()
		{
			if (cb_setMinTime_Lcom_calrario_materialdatetimepicker_time_Timepoint_ == null)
				cb_setMinTime_Lcom_calrario_materialdatetimepicker_time_Timepoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMinTime_Lcom_calrario_materialdatetimepicker_time_Timepoint_);
			return cb_setMinTime_Lcom_calrario_materialdatetimepicker_time_Timepoint_;
		}

		static void n_SetMinTime_Lcom_calrario_materialdatetimepicker_time_Timepoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.Timepoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMinTime (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setMinTime' and count(parameter)=1 and parameter[1][@type='com.calrario.materialdatetimepicker.time.Timepoint']]"
		[Register ("setMinTime", "(Lcom/calrario/materialdatetimepicker/time/Timepoint;)V", "GetSetMinTime_Lcom_calrario_materialdatetimepicker_time_Timepoint_Handler")]
		public virtual unsafe void SetMinTime (global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0)
		{
			// The Timepoint overload of setMinTime. It works the same way as SetMaxTime(Timepoint)
			// but has its own cached method ID.
			const string __id = "setMinTime.(Lcom/calrario/materialdatetimepicker/time/Timepoint;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setMinTime_III;
#pragma warning disable 0169
		static Delegate GetSetMinTime_IIIHandler ()
		{
			if (cb_setMinTime_III == null)
				cb_setMinTime_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_SetMinTime_III);
			return cb_setMinTime_III;
		}

		static void n_SetMinTime_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMinTime (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setMinTime' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setMinTime", "(III)V", "GetSetMinTime_IIIHandler")]
		public virtual unsafe void SetMinTime (int p0, int p1, int p2)
		{
			// Three-int overload of setMinTime. Its arguments are placed in the same slot order as
			// SetMaxTime(int, int, int).
			const string __id = "setMinTime.(III)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setOkColor_I;
#pragma warning disable 0169
		static Delegate GetSetOkColor_IHandler ()
		{
			if (cb_setOkColor_I == null)
				cb_setOkColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOkColor_I);
			return cb_setOkColor_I;
		}

		static void n_SetOkColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOkColor (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setOkColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setOkColor", "(I)V", "GetSetOkColor_IHandler")]
		public virtual unsafe void SetOkColor (int p0)
		{
			// Int overload of setOkColor. The value is sent as a JNI int and not changed here.
			const string __id = "setOkColor.(I)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setOkColor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOkColor_Ljava_lang_String_Handler ()
		{
			if (cb_setOkColor_Ljava_lang_String_ == null)
				cb_setOkColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOkColor_Ljava_lang_String_);
			return cb_setOkColor_Ljava_lang_String_;
		}

		static void n_SetOkColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOkColor (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setOkColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setOkColor", "(Ljava/lang/String;)V", "GetSetOkColor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetOkColor (string p0)
		{
			const string __id = "setOkColor.(Ljava/lang/String;)V";
		
			// String overload of setOkColor. The Java string exists only for the length of the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setOkText_I;
#pragma warning disable 0169
		static Delegate GetSetOkText_IHandler ()
		{
			if (cb_setOkText_I == null)
				cb_setOkText_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOkText_I);
			return cb_setOkText_I;
		}

		static void n_SetOkText_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOkText (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setOkText' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setOkText", "(I)V", "GetSetOkText_IHandler")]
		public virtual unsafe void SetOkText (int p0)
		{
			// Int overload of setOkText, kept apart from the string form by its signature.
			const string __id = "setOkText.(I)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setOkText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOkText_Ljava_lang_String_Handler ()
		{
			if (cb_setOkText_Ljava_lang_String_ == null)
				cb_setOkText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOkText_Ljava_lang_String_);
			return cb_setOkText_Ljava_lang_String_;
		}

		static void n_SetOkText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOkText (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setOkText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setOkText", "(Ljava/lang/String;)V", "GetSetOkText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetOkText (string p0)
		{
			const string __id = "setOkText.(Ljava/lang/String;)V";
		
			// String overload of setOkText. The local string is freed in finally, so repeated
			// calls leave no references behind.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_;
#pragma warning disable 0169
		static Delegate GetSetOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_Handler ()
		{
			if (cb_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_ == null)
				cb_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_);
			return cb_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_;
		}

		static void n_SetOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The platform's listener interface is looked up from the borrowed reference, so
			// either a C# implementation or a wrapped Java one is passed to the virtual method.
			global::Android.Content.IDialogInterfaceOnCancelListener p0 = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterfaceOnCancelListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnCancelListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setOnCancelListener' and count(parameter)=1 and parameter[1][@type='android.content.DialogInterface.OnCancelListener']]"
		[Register ("setOnCancelListener", "(Landroid/content/DialogInterface$OnCancelListener;)V", "GetSetOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_Handler")]
		public virtual unsafe void SetOnCancelListener (global::Android.Content.IDialogInterfaceOnCancelListener p0)
		{
			// Binds the class's own setOnCancelListener. The listener is cast to Java.Lang.Object,
			// so a C# implementation must derive from it, as Android listener implementations do.
			const string __id = "setOnCancelListener.(Landroid/content/DialogInterface$OnCancelListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_;
#pragma warning disable 0169
		static Delegate GetSetOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_Handler ()
		{
			if (cb_setOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_ == null)
				cb_setOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_);
			return cb_setOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_;
		}

		static void n_SetOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.IDialogInterfaceOnDismissListener p0 = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterfaceOnDismissListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnDismissListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setOnDismissListener' and count(parameter)=1 and parameter[1][@type='android.content.DialogInterface.OnDismissListener']]"
		[Register ("setOnDismissListener", "(Landroid/content/DialogInterface$OnDismissListener;)V", "GetSetOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_Handler")]
		public virtual unsafe void SetOnDismissListener (global::Android.Content.IDialogInterfaceOnDismissListener p0)
		{
			// Binds the class's own setOnDismissListener and passes the listener's handle, sending
			// null when p0 is null.
			const string __id = "setOnDismissListener.(Landroid/content/DialogInterface$OnDismissListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setSelectableTimes_arrayLcom_calrario_materialdatetimepicker_time_Timepoint_;
#pragma warning disable 0169
		static Delegate GetSetSelectableTimes_arrayLcom_calrario_materialdatetimepicker_time_Timepoint_Handler ()
		{
			if (cb_setSelectableTimes_arrayLcom_calrario_materialdatetimepicker_time_Timepoint_ == null)
				cb_setSelectableTimes_arrayLcom_calrario_materialdatetimepicker_time_Timepoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelectableTimes_arrayLcom_calrario_materialdatetimepicker_time_Timepoint_);
			return cb_setSelectableTimes_arrayLcom_calrario_materialdatetimepicker_time_Timepoint_;
		}

		static void n_SetSelectableTimes_arrayLcom_calrario_materialdatetimepicker_time_Timepoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The same copy-in, copy-back array handling as the setDisabledTimes callback, here
			// for the selectable times.
			global::Com.Calrario.Materialdatetimepicker.Time.Timepoint[] p0 = (global::Com.Calrario.Materialdatetimepicker.Time.Timepoint[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Calrario.Materialdatetimepicker.Time.Timepoint));
			__this.SetSelectableTimes (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setSelectableTimes' and count(parameter)=1 and parameter[1][@type='com.calrario.materialdatetimepicker.time.Timepoint[]']]"
		[Register ("setSelectableTimes", "([Lcom/calrario/materialdatetimepicker/time/Timepoint;)V", "GetSetSelectableTimes_arrayLcom_calrario_materialdatetimepicker_time_Timepoint_Handler")]
		public virtual unsafe void SetSelectableTimes (global::Com.Calrario.Materialdatetimepicker.Time.Timepoint[] p0)
		{
			const string __id = "setSelectableTimes.([Lcom/calrario/materialdatetimepicker/time/Timepoint;)V";
			// The managed array is copied into a new Java array of handles. The finally copies it
			// back into p0 and deletes it, but only when p0 is non-null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setStartTime_II;
#pragma warning disable 0169
		/// <summary>
		/// Marking the handler and the callback obsolete, as well as the method, lets them call the
		/// deprecated SetStartTime without raising obsolete warnings of their own.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetSetStartTime_IIHandler ()
		{
			if (cb_setStartTime_II == null)
				cb_setStartTime_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetStartTime_II);
			return cb_setStartTime_II;
		}

		[global::System.Obsolete]
		static void n_SetStartTime_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStartTime (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setStartTime' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::System.Obsolete ("deprecated")]
		[Register ("setStartTime", "(II)V", "GetSetStartTime_IIHandler")]
		public virtual unsafe void SetStartTime (int p0, int p1)
		{
			// Deprecated two-int setStartTime. It is still bound and still forwards both ints in
			// order, so existing callers keep working but get a compile warning.
			const string __id = "setStartTime.(II)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setStartTime_III;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSetStartTime_IIIHandler ()
		{
			if (cb_setStartTime_III == null)
				cb_setStartTime_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_SetStartTime_III);
			return cb_setStartTime_III;
		}

		[global::System.Obsolete]
		static void n_SetStartTime_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStartTime (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setStartTime' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::System.Obsolete ("deprecated")]
		[Register ("setStartTime", "(III)V", "GetSetStartTime_IIIHandler")]
		public virtual unsafe void SetStartTime (int p0, int p1, int p2)
		{
			// Deprecated three-int setStartTime. It has its own callback and key, separate from
			// the two-int overload.
			const string __id = "setStartTime.(III)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setThemeDark_Z;
#pragma warning disable 0169
		static Delegate GetSetThemeDark_ZHandler ()
		{
			if (cb_setThemeDark_Z == null)
				cb_setThemeDark_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetThemeDark_Z);
			return cb_setThemeDark_Z;
		}

		static void n_SetThemeDark_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetThemeDark (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setThemeDark' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setThemeDark", "(Z)V", "GetSetThemeDark_ZHandler")]
		public virtual unsafe void SetThemeDark (bool p0)
		{
			// The only binding in this class that writes the dark-theme flag. IsThemeDark reads it
			// back through Java.
			const string __id = "setThemeDark.(Z)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setTimeInterval_I;
#pragma warning disable 0169
		static Delegate GetSetTimeInterval_IHandler ()
		{
			if (cb_setTimeInterval_I == null)
				cb_setTimeInterval_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTimeInterval_I);
			return cb_setTimeInterval_I;
		}

		static void n_SetTimeInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTimeInterval (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setTimeInterval' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTimeInterval", "(I)V", "GetSetTimeInterval_IHandler")]
		public virtual unsafe void SetTimeInterval (int p0)
		{
			// One-int overload of setTimeInterval. The value is sent unchanged and the call
			// returns nothing.
			const string __id = "setTimeInterval.(I)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setTimeInterval_II;
#pragma warning disable 0169
		static Delegate GetSetTimeInterval_IIHandler ()
		{
			if (cb_setTimeInterval_II == null)
				cb_setTimeInterval_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetTimeInterval_II);
			return cb_setTimeInterval_II;
		}

		static void n_SetTimeInterval_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTimeInterval (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setTimeInterval' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setTimeInterval", "(II)V", "GetSetTimeInterval_IIHandler")]
		public virtual unsafe void SetTimeInterval (int p0, int p1)
		{
			const string __id = "setTimeInterval.(II)V";
		
			// Two-int overload of setTimeInterval, kept apart from the other two overloads by its
			// "(II)V" key.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setTimeInterval_III;
#pragma warning disable 0169
		static Delegate GetSetTimeInterval_IIIHandler ()
		{
			if (cb_setTimeInterval_III == null)
				cb_setTimeInterval_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_SetTimeInterval_III);
			return cb_setTimeInterval_III;
		}

		static void n_SetTimeInterval_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTimeInterval (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setTimeInterval' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setTimeInterval", "(III)V", "GetSetTimeInterval_IIIHandler")]
		public virtual unsafe void SetTimeInterval (int p0, int p1, int p2)
		{
			// Three-int overload of setTimeInterval. The arguments fill slots in signature order.
			const string __id = "setTimeInterval.(III)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setTimepointLimiter_Lcom_calrario_materialdatetimepicker_time_TimepointLimiter_;
#pragma warning disable 0169
		static Delegate GetSetTimepointLimiter_Lcom_calrario_materialdatetimepicker_time_TimepointLimiter_Handler ()
		{
			if (cb_setTimepointLimiter_Lcom_calrario_materialdatetimepicker_time_TimepointLimiter_ == null)
				cb_setTimepointLimiter_Lcom_calrario_materialdatetimepicker_time_TimepointLimiter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTimepointLimiter_Lcom_calrario_materialdatetimepicker_time_TimepointLimiter_);
			return cb_setTimepointLimiter_Lcom_calrario_materialdatetimepicker_time_TimepointLimiter_;
		}

		static void n_SetTimepointLimiter_Lcom_calrario_materialdatetimepicker_time_TimepointLimiter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The limiter may be a C# object or a Java one; GetObject returns the right wrapper in
			// either case before the virtual call.
			global::Com.Calrario.Materialdatetimepicker.Time.ITimepointLimiter p0 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.ITimepointLimiter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTimepointLimiter (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setTimepointLimiter' and count(parameter)=1 and parameter[1][@type='com.calrario.materialdatetimepicker.time.TimepointLimiter']]"
		[Register ("setTimepointLimiter", "(Lcom/calrario/materialdatetimepicker/time/TimepointLimiter;)V", "GetSetTimepointLimiter_Lcom_calrario_materialdatetimepicker_time_TimepointLimiter_Handler")]
		public virtual unsafe void SetTimepointLimiter (global::Com.Calrario.Materialdatetimepicker.Time.ITimepointLimiter p0)
		{
			// Passes the limiter's handle through a Java.Lang.Object cast and keeps the limiter
			// alive until Java returns.
			const string __id = "setTimepointLimiter.(Lcom/calrario/materialdatetimepicker/time/TimepointLimiter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setVersion_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_Version_;
#pragma warning disable 0169
		static Delegate GetSetVersion_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_Version_Handler ()
		{
			if (cb_setVersion_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_Version_ == null)
				cb_setVersion_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_Version_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVersion_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_Version_);
			return cb_setVersion_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_Version_;
		}

		static void n_SetVersion_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_Version_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.Version p0 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.Version> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetVersion (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='setVersion' and count(parameter)=1 and parameter[1][@type='com.calrario.materialdatetimepicker.time.TimePickerDialog.Version']]"
		[Register ("setVersion", "(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$Version;)V", "GetSetVersion_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_Version_Handler")]
		public virtual unsafe void SetVersion (global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.Version p0)
		{
			// Sets the Java enum value that CurrentVersion later returns. The Version wrapper's
			// handle is what Java receives.
			const string __id = "setVersion.(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$Version;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_tryVibrate;
#pragma warning disable 0169
		static Delegate GetTryVibrateHandler ()
		{
			if (cb_tryVibrate == null)
				cb_tryVibrate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TryVibrate);
			return cb_tryVibrate;
		}

		static void n_TryVibrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Callback for tryVibrate. It takes no arguments beyond the instance, so only the peer
			// lookup is needed.
			__this.TryVibrate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='tryVibrate' and count(parameter)=0]"
		[Register ("tryVibrate", "()V", "GetTryVibrateHandler")]
		public virtual unsafe void TryVibrate ()
		{
			const string __id = "tryVibrate.()V";
		
			// Takes no arguments and returns nothing. Whether anything happens is decided in Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_vibrate_Z;
#pragma warning disable 0169
		static Delegate GetVibrate_ZHandler ()
		{
			if (cb_vibrate_Z == null)
				cb_vibrate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Vibrate_Z);
			return cb_vibrate_Z;
		}

		static void n_Vibrate_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Vibrate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='TimePickerDialog']/method[@name='vibrate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("vibrate", "(Z)V", "GetVibrate_ZHandler")]
		public virtual unsafe void Vibrate (bool p0)
		{
			const string __id = "vibrate.(Z)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Sends one boolean to Java's vibrate and returns nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Holds the TimeSet implementor weakly, so this field alone does not keep it alive. The
		/// implementor stays reachable while it is installed as the dialog's Java listener.
		/// </summary>
		System.WeakReference weak_implementor___SetOnTimeSetListener;
		public event EventHandler<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.TimeSetEventArgs> TimeSet {
			add {
				// The first subscription, or one made after the remembered implementor is gone,
				// creates an implementor with __CreateIOnTimeSetListenerImplementor. It installs
				// it through the OnTimeSetListener setter and stores it weakly. Later
				// subscriptions only add another handler to that implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.IOnTimeSetListener, global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.IOnTimeSetListenerImplementor>(
						ref weak_implementor___SetOnTimeSetListener,
						__CreateIOnTimeSetListenerImplementor,
						__v => OnTimeSetListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				// After the handler is removed, __IsEmpty checks whether any handler is left. When
				// none is, OnTimeSetListener is set to null, so Java stops calling an implementor
				// that has no one to notify.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.IOnTimeSetListener, global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.IOnTimeSetListenerImplementor>(
						ref weak_implementor___SetOnTimeSetListener,
						global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.IOnTimeSetListenerImplementor.__IsEmpty,
						__v => OnTimeSetListener = null,
						__h => __h.Handler -= value);
			}
		}

		TimePickerDialog.IOnTimeSetListenerImplementor __CreateIOnTimeSetListenerImplementor ()
		{
			// Passes this dialog as the sender that every TimeSet handler receives.
			return new TimePickerDialog.IOnTimeSetListenerImplementor (this);
		}

		/// <summary>
		/// A C# class with its own registered Java class name. Java calls its onTimeSet like any
		/// listener, and that call reaches OnTimeSet below, which raises the TimeSet event.
		/// </summary>
		[Register ("mono/com/calrario/materialdatetimepicker/time/TimePickerDialog_OnTimeSetListenerImplementor")]
		internal sealed class IOnTimeSetListenerImplementor : global::Java.Lang.Object, global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.IOnTimeSetListener {
			object sender;

			public IOnTimeSetListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/calrario/materialdatetimepicker/time/TimePickerDialog_OnTimeSetListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Base has already allocated the Java object and attached it to this wrapper.
				// FinishCreateInstance then runs its constructor, the same two-step creation the
				// dialog's own constructor uses.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate built up by the event's add and remove. It becomes null when its
			/// last handler is removed.
			/// </summary>
			public EventHandler<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.TimeSetEventArgs> Handler;

			public void OnTimeSet (global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog p0, int p1, int p2, int p3)
			{
				// Copying the delegate to a local first means a handler removed on another thread
				// between the check and the call cannot cause a null invocation.
				var __h = Handler;
				// sender is the dialog that created this implementor, while P0 is whatever dialog
				// Java passed in. The code does not check that they are the same object.
				if (__h != null)
					__h (sender, new global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.TimeSetEventArgs (p0, p1, p2, p3));
			}

			internal static bool __IsEmpty (IOnTimeSetListenerImplementor value)
			{
				// Called by EventHelper after a removal. Delegate removal yields null once the
				// last handler is gone, and that null is the signal to clear the Java listener.
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Wraps a Java object that implements OnTimeSetListener but has no C# class, so C# code
		/// can call onTimeSet on it. The interface's Register attribute names this type as the
		/// wrapper to use.
		/// </summary>
		[Register ("com/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener", DoNotGenerateAcw=true)]
		internal class IOnTimeSetListenerInvoker : global::Java.Lang.Object, IOnTimeSetListener {

			/// <summary>
			/// A member table keyed to the interface's Java type. Here it supplies java_class_ref,
			/// which Validate checks incoming handles against.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener", typeof (IOnTimeSetListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Unlike the dialog, the threshold class here is the concrete Java class of the
				// wrapped object, captured in the constructor, and not the interface.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class, owned by this invoker. Unlike the
			/// local reference it came from, it stays valid across JNI frames and threads until
			/// Dispose deletes it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the base GetObject so that converting a handle through this type yields the
			/// interface, reusing an existing peer when there is one.
			/// </summary>
			public static new IOnTimeSetListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnTimeSetListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs inside the base-constructor call, before the handle is stored. A handle of
				// the wrong type is refused with an InvalidCastException naming both classes,
				// instead of producing a wrapper whose calls would fail later.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.calrario.materialdatetimepicker.time.TimePickerDialog.OnTimeSetListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global reference is deleted and the field zeroed, so a second Dispose skips
				// the delete. base.Dispose then releases the object handle itself.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnTimeSetListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that lasts only for the current native
				// frame. It is turned into a global reference and the local one is deleted at
				// once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onTimeSet_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_III;
#pragma warning disable 0169
			/// <summary>
			/// The interface's Register attribute names this handler, together with its type and
			/// assembly. That is how every C# class implementing IOnTimeSetListener gets its Java
			/// onTimeSet calls delivered through n_OnTimeSet.
			/// </summary>
			static Delegate GetOnTimeSet_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_IIIHandler ()
			{
				if (cb_onTimeSet_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_III == null)
					cb_onTimeSet_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnTimeSet_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_III);
				return cb_onTimeSet_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_III;
			}

			static void n_OnTimeSet_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
			{
				global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.IOnTimeSetListener __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.IOnTimeSetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The dialog argument is borrowed from the Java caller. The three ints arrive as
				// primitives and are passed to the implementing object's OnTimeSet in order.
				global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog p0 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnTimeSet (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID, found on the first call from the object's own class and reused after
			/// that. It stays valid while that class is loaded, and the global class_ref keeps the
			/// class loaded.
			/// </summary>
			IntPtr id_onTimeSet_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_III;
			public unsafe void OnTimeSet (global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog p0, int p1, int p2, int p3)
			{
				if (id_onTimeSet_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_III == IntPtr.Zero)
					id_onTimeSet_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_III = JNIEnv.GetMethodID (class_ref, "onTimeSet", "(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog;III)V");
				// Uses a stack block of JValue and JNIEnv.CallVoidMethod rather than the _members
				// table. This is a plain virtual Java call, so the wrapped object's own onTimeSet
				// runs.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod (Handle, id_onTimeSet_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_III, __args);
			}
		}

		/// <summary>
		/// Carries the four onTimeSet arguments unchanged to TimeSet handlers, as P0 to P3 in
		/// Java's order. No check is made on the int values.
		/// </summary>
		public class TimeSetEventArgs : global::System.EventArgs {

			public TimeSetEventArgs (global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog p0, int p1, int p2, int p3)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
			}

			public global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog P0 {
				get { return p0; }
			}
			global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog p0;

			public int P1 {
				get { return p1; }
			}
			int p1;

			public int P2 {
				get { return p2; }
			}
			int p2;

			public int P3 {
				get { return p3; }
			}
			int p3;
		}

		/// <summary>
		/// The third Register argument names the invoker type. The runtime uses it to wrap Java
		/// objects that implement this interface but have no C# class.
		/// </summary>
		[Register ("com/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener", "", "Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog/IOnTimeSetListenerInvoker")]
		public interface IOnTimeSetListener : IJavaObject {

			[Register ("onTimeSet", "(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog;III)V", "GetOnTimeSet_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_IIIHandler:Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog/IOnTimeSetListenerInvoker, MaterialDateTimePicker")]
			void OnTimeSet (global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog p0, int p1, int p2, int p3);
		}
		/// <summary>
		/// These values are fixed in the C# constants and are compiled into each caller's code, so
		/// they will not follow a change in the Java fields. Am/Pm and the three index constants
		/// are separate groups that reuse the same numbers.
		/// </summary>
		[Register ("AM")]
		public const int Am = 0;
		[Register ("HOUR_INDEX")]
		public const int HourIndex = 0;
		[Register ("MINUTE_INDEX")]
		public const int MinuteIndex = 1;
		[Register ("PM")]
		public const int Pm = 1;
		[Register ("SECOND_INDEX")]
		public const int SecondIndex = 2;
		/// <summary>
		/// Wraps a Java enum. Managed instances come only from Java, through ValueOf, Values or the
		/// static field getters, because the constructor is internal and only attaches to existing
		/// references.
		/// </summary>
		[Register ("com/calrario/materialdatetimepicker/time/TimePickerDialog$Version", DoNotGenerateAcw=true)]
		public sealed class Version : global::Java.Lang.Enum {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calrario/materialdatetimepicker/time/TimePickerDialog$Version", typeof (Version));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Version (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$Version;", "")]
			public static unsafe global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.Version ValueOf (string p0)
			{
				// Java's Enum.valueOf looks a constant up by its exact name and throws for any
				// other string. The local string reference is freed in finally even then.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$Version;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.Version> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("values", "()[Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$Version;", "")]
			public static unsafe global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.Version[] Values ()
			{
				const string __id = "values.()[Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$Version;";
				// Java's values() returns a new array on each call. GetArray converts it to a
				// managed array of wrappers and, with TransferLocalRef, frees the returned array
				// reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.Version[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.Version));
			}

			[Register ("VERSION_1")]
			public static global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.Version Version1 {
				get {
					const string __id = "VERSION_1.Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$Version;";

					// Read from the Java static field on every access, not cached. The key gives
					// the field name followed by its type descriptor.
					var __o = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.Version> (__o.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("VERSION_2")]
			public static global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.Version Version2 {
				get {
					const string __id = "VERSION_2.Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$Version;";

					// Same field read as Version1, for the second constant. The returned local
					// reference is taken over by the wrapper and freed.
					var __o = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.Version> (__o.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
#pragma warning restore 1591
