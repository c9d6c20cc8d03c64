/*
 * Wraps the Java class com/pager/sdk/CompositeMultiplePermissionsListener so managed code can
 * create it, read and write its listeners field, and call its two callbacks over JNI. Calls run in
 * both directions. The public virtual methods pack their arguments into JNI values and invoke the
 * Java method. The static n_ handlers receive calls coming from Java, turn the raw handles back
 * into managed objects, and call those same virtual methods, so a managed subclass override is
 * reached from Java. Every Java lookup goes through the one shared _members cache, which is keyed
 * on the Java class name and this managed type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='CompositeMultiplePermissionsListener']"
	[global::Android.Runtime.Register ("com/pager/sdk/CompositeMultiplePermissionsListener", DoNotGenerateAcw=true)]
	public class CompositeMultiplePermissionsListener : global::Java.Lang.Object, global::Com.Pager.Sdk.IMultiplePermissionsListener {
		/// <summary>
		/// Holds the native-callable delegate for onPermissionRationaleShouldBeShown. It stays null
		/// until the handler getter below first runs, and is then reused.
		/// </summary>
		static Delegate cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_pager_sdk_PermissionToken_;
#pragma warning disable 0169
		/// <summary>
		/// This method is named as the third argument of the Register attribute on
		/// OnPermissionRationaleShouldBeShown, which is how the runtime finds it when binding the
		/// Java method. The null check builds the wrapper delegate lazily.
		/// </summary>
		static Delegate GetOnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_pager_sdk_PermissionToken_Handler ()
		{
			if (cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_pager_sdk_PermissionToken_ == null)
				cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_pager_sdk_PermissionToken_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_pager_sdk_PermissionToken_);
			return cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_pager_sdk_PermissionToken_;
		}

		/// <summary>
		/// Entry point for calls from Java: the pointers are the JNI environment, the Java object
		/// and the two arguments. All are taken with DoNotTransfer because the Java caller owns
		/// those references, so the managed wrappers must not release them.
		/// </summary>
		static void n_OnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_pager_sdk_PermissionToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pager.Sdk.CompositeMultiplePermissionsListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.CompositeMultiplePermissionsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Pager.Sdk.PermissionRequest> p0 = global::Android.Runtime.JavaList<global::Com.Pager.Sdk.PermissionRequest>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.IPermissionToken p1 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IPermissionToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual method, so a subclass override runs rather than a direct
			// call back into Java.
			__this.OnPermissionRationaleShouldBeShown (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_onPermissionsChecked_Lcom_pager_sdk_MultiplePermissionsReport_;
#pragma warning disable 0169
		static Delegate GetOnPermissionsChecked_Lcom_pager_sdk_MultiplePermissionsReport_Handler ()
		{
			if (cb_onPermissionsChecked_Lcom_pager_sdk_MultiplePermissionsReport_ == null)
				cb_onPermissionsChecked_Lcom_pager_sdk_MultiplePermissionsReport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPermissionsChecked_Lcom_pager_sdk_MultiplePermissionsReport_);
			return cb_onPermissionsChecked_Lcom_pager_sdk_MultiplePermissionsReport_;
		}

		static void n_OnPermissionsChecked_Lcom_pager_sdk_MultiplePermissionsReport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pager.Sdk.CompositeMultiplePermissionsListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.CompositeMultiplePermissionsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.MultiplePermissionsReport p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.MultiplePermissionsReport> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionsChecked (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-class lookup cache for JNI constructor, method and field ids. Each member below
		/// resolves its Java target through it from a name-and-signature string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/CompositeMultiplePermissionsListener", typeof (CompositeMultiplePermissionsListener));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object this class's Java class
		/// handle and managed type, which it uses to tell this class apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
		/// given reference.
		/// </summary>
		protected CompositeMultiplePermissionsListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='CompositeMultiplePermissionsListener']/constructor[@name='CompositeMultiplePermissionsListener' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.MultiplePermissionsListener...']]"
		[Register (".ctor", "([Lcom/pager/sdk/MultiplePermissionsListener;)V", "")]
		public unsafe CompositeMultiplePermissionsListener (params global::Com.Pager.Sdk.IMultiplePermissionsListener[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a Java object is already attached, so only one Java instance backs this
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed array into a new Java array of listener references.
			IntPtr native_p0 = JNIEnv.NewArray<global::Com.Pager.Sdk.IMultiplePermissionsListener> (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// For a managed subclass, StartCreateInstance only allocates the Java object for
				// the runtime type. SetHandle then binds it and takes the local reference.
				// FinishCreateInstance runs the Java constructor last, so callbacks made during
				// construction can already find this peer.
				var __o = _members.InstanceMethods.StartCreateInstance ("([Lcom/pager/sdk/MultiplePermissionsListener;)V", this.GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Lcom/pager/sdk/MultiplePermissionsListener;)V", this, __args);
			} finally {
				// Only for a non-null array: the Java array's elements are copied back into p0, so
				// any changes made on the Java side show up in the caller's array. After that, the
				// local array reference is freed.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='CompositeMultiplePermissionsListener']/constructor[@name='CompositeMultiplePermissionsListener' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.pager.sdk.MultiplePermissionsListener&gt;']]"
		[Register (".ctor", "(Ljava/util/Collection;)V", "")]
		public unsafe CompositeMultiplePermissionsListener (global::System.Collections.Generic.ICollection<global::Com.Pager.Sdk.IMultiplePermissionsListener> p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed collection to a local java.util.Collection reference. Unlike
			// the array constructor, nothing is copied back, and the reference is always deleted
			// in finally.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Com.Pager.Sdk.IMultiplePermissionsListener>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Collection;)V", this.GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Collection;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='CompositeMultiplePermissionsListener']/field[@name='listeners']"
		[Register ("listeners")]
		public global::System.Collections.ICollection Listeners {
			// GetObjectValue reads the Java field as a local reference, and TransferLocalRef hands
			// it to the returned wrapper, which is why no DeleteLocalRef follows. The result is
			// the non-generic ICollection, so elements come back untyped.
			get {
				return global::Android.Runtime.JavaCollection.FromJniHandle (_members.InstanceFields.GetObjectValue ("listeners.Ljava/util/Collection;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value becomes a temporary Java collection, is stored in the field, and then
				// its local reference is dropped. The field keeps its own reference to the object.
				IntPtr native_value = global::Android.Runtime.JavaCollection.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("listeners.Ljava/util/Collection;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='CompositeMultiplePermissionsListener']/method[@name='onPermissionRationaleShouldBeShown' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.pager.sdk.PermissionRequest&gt;'] and parameter[2][@type='com.pager.sdk.PermissionToken']]"
		[Register ("onPermissionRationaleShouldBeShown", "(Ljava/util/List;Lcom/pager/sdk/PermissionToken;)V", "GetOnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_pager_sdk_PermissionToken_Handler")]
		public virtual unsafe void OnPermissionRationaleShouldBeShown (global::System.Collections.Generic.IList<global::Com.Pager.Sdk.PermissionRequest> p0, global::Com.Pager.Sdk.IPermissionToken p1)
		{
			// The list is converted before the try block so that its local reference is freed in
			// finally even if the Java call throws.
			var native_p0 = global::Android.Runtime.JavaList<global::Com.Pager.Sdk.PermissionRequest>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPermissionRationaleShouldBeShown.(Ljava/util/List;Lcom/pager/sdk/PermissionToken;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// KeepAlive holds the managed arguments until the Java call returns, so their
				// underlying references stay valid while Java uses them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='CompositeMultiplePermissionsListener']/method[@name='onPermissionsChecked' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.MultiplePermissionsReport']]"
		[Register ("onPermissionsChecked", "(Lcom/pager/sdk/MultiplePermissionsReport;)V", "GetOnPermissionsChecked_Lcom_pager_sdk_MultiplePermissionsReport_Handler")]
		public virtual unsafe void OnPermissionsChecked (global::Com.Pager.Sdk.MultiplePermissionsReport p0)
		{
			const string __id = "onPermissionsChecked.(Lcom/pager/sdk/MultiplePermissionsReport;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null report reaches Java as a null reference. With no list to convert, finally
				// only needs the KeepAlive.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
