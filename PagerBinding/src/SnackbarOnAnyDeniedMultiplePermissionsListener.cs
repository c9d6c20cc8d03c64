/*
 * Wraps a Java listener class and its nested Builder so .NET code can create them, read and write
 * their Java instance fields, and call the builder's methods through JNI. Each class has one
 * static JniPeerMembers table. It resolves the Java class and looks up field and method IDs by
 * "name.signature" keys. Strings and wrapped objects cross the boundary as JNI local references,
 * which are deleted in finally blocks. Returned references are adopted by managed wrappers. The
 * code supports this path: get a Builder from Builder.With or its constructor, chain the With...
 * calls, then call Build to get a wrapped listener.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Android.Views;
using Android.Support.Design.Widget;
namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener']"
	[global::Android.Runtime.Register ("com/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener", DoNotGenerateAcw=true)]
	public sealed class SnackbarOnAnyDeniedMultiplePermissionsListener : global::Com.Pager.Sdk.BaseMultiplePermissionsListener {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener']/field[@name='buttonText']"
		[Register ("buttonText")]
		public string ButtonText {
			// The getter reads the Java field on every access and caches nothing in .NET, so it
			// also sees changes made from Java code.
			get {
				// GetObjectValue yields a local reference; TransferLocalRef lets GetString copy
				// the characters and then delete that reference, so repeated reads do not fill the
				// JNI local reference table.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("buttonText.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter writes the Java field directly through its field ID, so no Java setter
			// method runs.
			set {
				// NewString creates a Java string and returns a local reference that this setter
				// owns and must release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The key must match the Java field name and type descriptor exactly; a
					// mismatch shows up only when the field ID is looked up at runtime, not at
					// compile time.
					_members.InstanceFields.SetValue ("buttonText.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Once stored, the field holds its own reference to the string, so the local
					// one is released here, even if SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener']/field[@name='duration']"
		[Register ("duration")]
		public int Duration {
			// An int field needs no reference handling: the "I" descriptor reads and writes the
			// primitive value directly, so there is nothing to free.
			get {
				return _members.InstanceFields.GetInt32Value ("duration.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("duration.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener']/field[@name='onButtonClickListener']"
		[Register ("onButtonClickListener")]
		public global::Android.Views.View.IOnClickListener OnButtonClickListener {
			get {
				// GetObject takes over the local reference and returns a wrapper typed as the
				// listener interface named in the field descriptor.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (_members.InstanceFields.GetObjectValue ("onButtonClickListener.Landroid/view/View$OnClickListener;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle creates a new local reference to the wrapped Java object; the
				// finally block deletes it after the field has stored its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("onButtonClickListener.Landroid/view/View$OnClickListener;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener']/field[@name='snackbarCallback']"
		[Register ("snackbarCallback")]
		public global::Android.Support.Design.Widget.Snackbar.Callback SnackbarCallback {
			get {
				// Same read path as the listener field, but the result is wrapped as
				// Snackbar.Callback, matching the field's descriptor.
				return global::Java.Lang.Object.GetObject<global::Android.Support.Design.Widget.Snackbar.Callback> (_members.InstanceFields.GetObjectValue ("snackbarCallback.Landroid/support/design/widget/Snackbar$Callback;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same create, store and delete-in-finally sequence as the other object fields, so
				// no local reference outlives the setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("snackbarCallback.Landroid/support/design/widget/Snackbar$Callback;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener']/field[@name='text']"
		[Register ("text")]
		public string Text {
			get {
				// Same pattern as ButtonText, but for a separate Java field; the two strings are
				// read and written independently of each other.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("text.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("text.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener']/field[@name='view']"
		[Register ("view")]
		public global::Android.Views.View View {
			get {
				// Returns whatever view the Java field currently holds, including one assigned
				// from Java code after construction.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("view.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The view's handle is copied into a new local reference, so the caller's wrapper
				// keeps its own handle.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("view.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// class_ref returns the handle of the Java class that _members resolved from the name
		/// given when _members was created.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own _members makes lookups on this instance use this Java class's
		/// table rather than the base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this bound Java class and managed
		/// type, which it compares against an instance's type when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is NOT protected because it is used to wrap instances of this class returned to .NET code. It is considered public API.
		internal SnackbarOnAnyDeniedMultiplePermissionsListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener']/constructor[@name='SnackbarOnAnyDeniedMultiplePermissionsListener' and count(parameter)=6 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.view.View.OnClickListener'] and parameter[5][@type='android.support.design.widget.Snackbar.Callback'] and parameter[6][@type='int']]"
		[Register (".ctor", "(Landroid/view/View;Ljava/lang/String;Ljava/lang/String;Landroid/view/View$OnClickListener;Landroid/support/design/widget/Snackbar$Callback;I)V", "")]
		public unsafe SnackbarOnAnyDeniedMultiplePermissionsListener (global::Android.Views.View p0, string p1, string p2, global::Android.Views.View.IOnClickListener p3, global::Android.Support.Design.Widget.Snackbar.Callback p4, int p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the wrapper without a handle; a nonzero Handle here means a
			// Java object is already attached, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// p1 and p2 become Java strings whose local references fill the second and third
			// argument slots. The finally block deletes both.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// __id is the JNI constructor signature. Its six parameter types must stay in the same
			// order as the entries written into __args.
			const string __id = "(Landroid/view/View;Ljava/lang/String;Ljava/lang/String;Landroid/view/View$OnClickListener;Landroid/support/design/widget/Snackbar$Callback;I)V";
			try {
				// stackalloc puts the six argument slots on the stack, so nothing has to be freed,
				// and the pointer is valid only inside this method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// A null wrapper is passed as IntPtr.Zero, which Java receives as null. Otherwise
				// the wrapper's existing handle is passed and no new reference is created.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue (p5);
				// StartCreateInstance and FinishCreateInstance split creation so SetHandle can
				// attach the new Java object to this wrapper in between. The runtime type of this
				// is passed so the runtime can choose which class to instantiate.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef gives the wrapper ownership of the returned local reference, so
				// this method must not delete it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Only raw handles of p0, p3 and p4 were copied into __args. KeepAlive keeps those
				// wrappers reachable until the JNI calls finish, so collecting one cannot release
				// the Java object its handle points to.
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Created once when the type is initialised. The class name must match the Java class
		/// exactly, because the properties, class_ref, the overrides and the public constructor all
		/// rely on this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener", typeof (SnackbarOnAnyDeniedMultiplePermissionsListener));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener.Builder']"
		[global::Android.Runtime.Register ("com/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener.Builder']/field[@name='buttonText']"
			[Register ("buttonText")]
			public string ButtonText {
				// The Builder wraps its own Java class and has its own _members table. Its
				// properties read and write fields on the builder object, which are separate from
				// the fields of any listener.
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("buttonText.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("buttonText.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener.Builder']/field[@name='duration']"
			[Register ("duration")]
			public int Duration {
				get {
					// Same primitive access as the outer Duration, but on the builder's own field.
					return _members.InstanceFields.GetInt32Value ("duration.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("duration.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener.Builder']/field[@name='onClickListener']"
			[Register ("onClickListener")]
			public global::Android.Views.View.IOnClickListener OnClickListener {
				get {
					// The Java field here is onClickListener, not onButtonClickListener as on the
					// outer class. Each key must follow the Java name used by its own class.
					return global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (_members.InstanceFields.GetObjectValue ("onClickListener.Landroid/view/View$OnClickListener;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("onClickListener.Landroid/view/View$OnClickListener;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener.Builder']/field[@name='snackbarCallback']"
			[Register ("snackbarCallback")]
			public global::Android.Support.Design.Widget.Snackbar.Callback SnackbarCallback {
				get {
					// Wraps the builder's callback field as Snackbar.Callback; the local reference
					// is handed over with TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Android.Support.Design.Widget.Snackbar.Callback> (_members.InstanceFields.GetObjectValue ("snackbarCallback.Landroid/support/design/widget/Snackbar$Callback;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("snackbarCallback.Landroid/support/design/widget/Snackbar$Callback;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener.Builder']/field[@name='text']"
			[Register ("text")]
			public string Text {
				get {
					// Reads the builder's text field as a .NET string, then drops the local
					// reference.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("text.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("text.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener.Builder']/field[@name='view']"
			[Register ("view")]
			public global::Android.Views.View View {
				get {
					// Returns the view the builder's Java field holds at the time of the call.
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("view.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("view.Landroid/view/View;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Returns the nested Java class's handle; its JNI name uses "$Builder" to mark the
			/// nesting.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The builder's lookups go through its own table, so they target the nested class and
			/// not the outer listener class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// This constructor is NOT protected because it is used to wrap instances of this class returned to .NET code. It is considered public API.
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener.Builder']/constructor[@name='SnackbarOnAnyDeniedMultiplePermissionsListener.Builder' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Landroid/view/View;Ljava/lang/String;)V", "")]
			public unsafe Builder (global::Android.Views.View p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer constructor: if a Java object is already attached, no
				// second one is created.
				if (Handle != IntPtr.Zero)
					return;

				// p1 becomes a Java string for the second argument slot and is deleted in the
				// finally block.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				const string __id = "(Landroid/view/View;Ljava/lang/String;)V";
				try {
					// Two slots, matching the "(Landroid/view/View;Ljava/lang/String;)V" signature
					// in __id.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
					// p0's handle was copied into __args, so the wrapper is kept alive until the
					// constructor call has returned.
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener;", "")]
			public unsafe global::Com.Pager.Sdk.SnackbarOnAnyDeniedMultiplePermissionsListener Build ()
			{
				// build() takes no parameters, so null is passed as the argument pointer, and the
				// finally block is empty because nothing needs releasing.
				const string __id = "build.()Lcom/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener;";
				try {
					// InvokeAbstractObjectMethod calls build() on this builder's Java object
					// through virtual dispatch.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetObject adopts the returned reference as a listener wrapper; when it
					// creates a new one, it goes through the listener's internal (IntPtr,
					// JniHandleOwnership) constructor.
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SnackbarOnAnyDeniedMultiplePermissionsListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener.Builder']/method[@name='with' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
			[Register ("with", "(Landroid/view/View;I)Lcom/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;", "")]
			public static unsafe global::Com.Pager.Sdk.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder With (global::Android.Views.View p0, int p1)
			{
				// With is static, so it goes through StaticMethods with no instance; p0's handle
				// is copied directly because the wrapper already owns it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				try {
					// The full signature string selects the overload whose second parameter is an
					// int; the returned Builder reference is wrapped before returning.
					var __m = _members.StaticMethods.InvokeObjectMethod ("with.(Landroid/view/View;I)Lcom/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (__m.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps p0 reachable until the static call has used its copied handle.
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener.Builder']/method[@name='with' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.String']]"
			[Register ("with", "(Landroid/view/View;Ljava/lang/String;)Lcom/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;", "")]
			public static unsafe global::Com.Pager.Sdk.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder With (global::Android.Views.View p0, string p1)
			{
				// Unlike the int overload, this one first turns p1 into a Java string and deletes
				// that local reference once the call returns.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				try {
					// The "(Landroid/view/View;Ljava/lang/String;)" part of the key selects this
					// overload; the Java methods named with differ only in their parameter types.
					var __m = _members.StaticMethods.InvokeObjectMethod ("with.(Landroid/view/View;Ljava/lang/String;)Lcom/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (__m.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener.Builder']/method[@name='withButton' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.View.OnClickListener']]"
			[Register ("withButton", "(ILandroid/view/View$OnClickListener;)Lcom/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder WithButton (int p0, global::Android.Views.View.IOnClickListener p1)
			{
				// Slot 0 holds the int p0 and slot 1 the listener's handle, or IntPtr.Zero for
				// null, matching "(ILandroid/view/View$OnClickListener;)".
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				const string __id = "withButton.(ILandroid/view/View$OnClickListener;)Lcom/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;";
				try {
					// The result is wrapped as a Builder; callers chain by using the returned
					// wrapper, since the code makes no assumption about which Java object is
					// returned.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only p1 needs KeepAlive; p0 is an int copied by value.
					GC.KeepAlive (p1);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener.Builder']/method[@name='withButton' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.view.View.OnClickListener']]"
			[Register ("withButton", "(Ljava/lang/String;Landroid/view/View$OnClickListener;)Lcom/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder WithButton (string p0, global::Android.Views.View.IOnClickListener p1)
			{
				// The string overload converts p0 to a Java string, and the finally block deletes
				// it after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				const string __id = "withButton.(Ljava/lang/String;Landroid/view/View$OnClickListener;)Lcom/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p1);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener.Builder']/method[@name='withCallback' and count(parameter)=1 and parameter[1][@type='android.support.design.widget.Snackbar.Callback']]"
			[Register ("withCallback", "(Landroid/support/design/widget/Snackbar$Callback;)Lcom/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder WithCallback (global::Android.Support.Design.Widget.Snackbar.Callback p0)
			{
				// One slot holds the callback's handle, with null passed as IntPtr.Zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "withCallback.(Landroid/support/design/widget/Snackbar$Callback;)Lcom/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the callback wrapper alive while its raw handle is in use by the call.
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener.Builder']/method[@name='withDuration' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withDuration", "(I)Lcom/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder WithDuration (int p0)
			{
				// An int argument holds no reference, so the finally block has nothing to release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				const string __id = "withDuration.(I)Lcom/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener.Builder']/method[@name='withOpenSettingsButton' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withOpenSettingsButton", "(I)Lcom/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder WithOpenSettingsButton (int p0)
			{
				// Same shape as WithDuration: a single int slot and nothing to release afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				const string __id = "withOpenSettingsButton.(I)Lcom/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener.Builder']/method[@name='withOpenSettingsButton' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withOpenSettingsButton", "(Ljava/lang/String;)Lcom/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder WithOpenSettingsButton (string p0)
			{
				// The text is passed as a local reference, which is deleted once the Java call has
				// returned.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "withOpenSettingsButton.(Ljava/lang/String;)Lcom/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// The static table for the nested class; its name uses "$Builder", the JNI form of a
			/// nested class name, and all of Builder's members except the internal constructor
			/// depend on it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder", typeof (SnackbarOnAnyDeniedMultiplePermissionsListener.Builder));
		}
	}
}
