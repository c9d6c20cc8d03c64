/*
 * YearPickerView is a C# peer for the Java YearPickerView, a ListView that also serves as its own
 * item-click listener. Calls made from C# go through the static _members table, which invokes the
 * Java method named by a "name.signature" string. Calls from Java into managed overrides come in
 * through the static n_ methods. The Get...Handler methods wrap each n_ method as a delegate once
 * and cache it in a cb_ field. DoNotGenerateAcw=true means no Java wrapper class is produced for
 * this type, because the Java class already exists, and the only constructor adopts an existing
 * JNI handle.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Calrario.Materialdatetimepicker.Date {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/class[@name='YearPickerView']"
	[global::Android.Runtime.Register ("com/calrario/materialdatetimepicker/date/YearPickerView", DoNotGenerateAcw=true)]
	public class YearPickerView : global::Android.Widget.ListView, global::Android.Widget.AdapterView.IOnItemClickListener {

		/// <summary>
		/// Each cb_ field caches the delegate for one Java-callable method. It starts null, is
		/// filled lazily by the matching Get...Handler, and stays reachable because the field is
		/// static.
		/// </summary>
		static Delegate cb_getFirstPositionOffset;
		static Delegate cb_onDateChanged;
		static Delegate cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ;
		static Delegate cb_postSetSelectionCentered_I;
		static Delegate cb_postSetSelectionFromTop_II;
		/// <summary>
		/// This is the JNI class handle for the Java YearPickerView, read from _members. The new
		/// modifier hides the inherited ListView value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members makes lookups made by base ListView members resolve
		/// against the YearPickerView Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, this identifies this binding's Java class and managed type
		/// to the runtime; both are read from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object handle, and transfer states whether this peer takes over
		/// the JNI reference. Since no other constructor exists, managed code cannot create a new
		/// Java YearPickerView through this type.
		/// </summary>
		protected YearPickerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual unsafe int FirstPositionOffset {
			[global::Android.Runtime.Register ("getFirstPositionOffset", "()I", "GetGetFirstPositionOffsetHandler")]
			get {
				const string __id = "getFirstPositionOffset.()I";
				try {
					// Virtual dispatch means a Java subclass override of getFirstPositionOffset is
					// the one that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("onDateChanged", "()V", "GetOnDateChangedHandler")]
		public virtual unsafe void OnDateChanged ()
		{
			// The signature ()V means the method takes no arguments and returns nothing, so no
			// argument array is needed and null is passed.
			const string __id = "onDateChanged.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("onItemClick", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V", "GetOnItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJHandler")]
		public virtual unsafe void OnItemClick (global::Android.Widget.AdapterView p0, global::Android.Views.View p1, int p2, long p3)
		{
			const string __id = "onItemClick.(Landroid/widget/AdapterView;Landroid/view/View;IJ)V";
			try {
				// Four JNI argument slots are placed on the stack, one per Java parameter and in
				// signature order; they live only until this method returns.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// A null view is passed as IntPtr.Zero, which Java receives as null; otherwise the
				// peer's JNI handle is passed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Position and id are passed by value as a Java int and long, matching the IJ part
				// of the signature.
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only raw handles went into __args. KeepAlive stops p0 and p1 from being
				// collected, and their handles released, before the Java call returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("postSetSelectionCentered", "(I)V", "GetPostSetSelectionCentered_IHandler")]
		public virtual unsafe void PostSetSelectionCentered (int p0)
		{
			const string __id = "postSetSelectionCentered.(I)V";
			try {
				// A single slot holds the int argument.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("postSetSelectionFromTop", "(II)V", "GetPostSetSelectionFromTop_IIHandler")]
		public virtual unsafe void PostSetSelectionFromTop (int p0, int p1)
		{
			const string __id = "postSetSelectionFromTop.(II)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The arguments must stay in this order to match the (II) signature.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The delegate is created on first request, so the Java side can bind
		/// getFirstPositionOffset to n_GetFirstPositionOffset.
		/// </summary>
		private static Delegate GetGetFirstPositionOffsetHandler ()
		{
			if (cb_getFirstPositionOffset == null)
				cb_getFirstPositionOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFirstPositionOffset);
			return cb_getFirstPositionOffset;
		}

		static int n_GetFirstPositionOffset (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is the Java object's JNI reference. GetObject finds or makes its
			// managed peer without taking ownership of the reference (DoNotTransfer).
			global::Com.Calrario.Materialdatetimepicker.Date.YearPickerView __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Date.YearPickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a C# subclass override answers the Java call.
			return __this.FirstPositionOffset;
		}

		private static Delegate GetOnDateChangedHandler ()
		{
			if (cb_onDateChanged == null)
				cb_onDateChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDateChanged);
			return cb_onDateChanged;
		}

		static void n_OnDateChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrario.Materialdatetimepicker.Date.YearPickerView __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Date.YearPickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method so any managed override runs.
			__this.OnDateChanged ();
		}

		private static Delegate GetOnItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJHandler ()
		{
			if (cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ == null)
				cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, long>) n_OnItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ);
			return cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ;
		}

		static void n_OnItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, long p3)
		{
			global::Com.Calrario.Materialdatetimepicker.Date.YearPickerView __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Date.YearPickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Java arguments are turned into managed peers the same way, also without taking
			// ownership.
			global::Android.Widget.AdapterView p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.AdapterView> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnItemClick (p0, p1, p2, p3);
		}
		/// <summary>
		/// Binds the Java class name to this managed type; every InstanceMethods call resolves its
		/// method ID through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calrario/materialdatetimepicker/date/YearPickerView", typeof (global::Com.Calrario.Materialdatetimepicker.Date.YearPickerView));
		private static Delegate GetPostSetSelectionCentered_IHandler ()
		{
			if (cb_postSetSelectionCentered_I == null)
				cb_postSetSelectionCentered_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_PostSetSelectionCentered_I);
			return cb_postSetSelectionCentered_I;
		}

		static void n_PostSetSelectionCentered_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calrario.Materialdatetimepicker.Date.YearPickerView __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Date.YearPickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int argument arrives as a plain value and is forwarded unchanged.
			__this.PostSetSelectionCentered (p0);
		}

		private static Delegate GetPostSetSelectionFromTop_IIHandler ()
		{
			if (cb_postSetSelectionFromTop_II == null)
				cb_postSetSelectionFromTop_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_PostSetSelectionFromTop_II);
			return cb_postSetSelectionFromTop_II;
		}

		static void n_PostSetSelectionFromTop_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Calrario.Materialdatetimepicker.Date.YearPickerView __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Materialdatetimepicker.Date.YearPickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both ints are forwarded in the same order Java passed them.
			__this.PostSetSelectionFromTop (p0, p1);
		}
	}
}
