/*
 * Wraps the sealed Java class com/pager/sdk/RedirectDialog, a BottomSheetDialog subclass with two
 * Button fields, accept and cancel. C# builds the dialog from a Context and adds click listeners
 * through AddAcceptListener and AddCancelListener. The AcceptButton and CancelButton properties
 * read or replace the Java fields directly, with no C# copy kept. Every member finds its Java
 * counterpart in the static _members table by a name-and-signature string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='RedirectDialog']"
	[global::Android.Runtime.Register ("com/pager/sdk/RedirectDialog", DoNotGenerateAcw=true)]
	public sealed class RedirectDialog : global::Android.Support.Design.Widget.BottomSheetDialog {
#pragma warning disable 0169
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='RedirectDialog']/field[@name='acceptButton']"
		[Register ("acceptButton")]
		public global::Android.Widget.Button AcceptButton {
			// Reads the acceptButton field through JNI on each access, so the result always
			// matches the Java side.
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.Button> (_members.InstanceFields.GetObjectValue ("acceptButton.Landroid/widget/Button;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Creates a temporary local reference for the new button, or IntPtr.Zero for null.
				// After SetValue the Java field holds its own reference, so the finally deletes
				// the temporary one.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("acceptButton.Landroid/widget/Button;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='RedirectDialog']/field[@name='cancelButton']"
		[Register ("cancelButton")]
		public global::Android.Widget.Button CancelButton {
			// Works like AcceptButton but uses the cancelButton field key.
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.Button> (_members.InstanceFields.GetObjectValue ("cancelButton.Landroid/widget/Button;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The same local-reference pattern as the AcceptButton setter; setting null clears
				// the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("cancelButton.Landroid/widget/Button;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0169

		internal new static IntPtr class_ref {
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
		/// Internal handle constructor; the runtime uses it to wrap a RedirectDialog created on the
		/// Java side.
		/// </summary>
		internal RedirectDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='RedirectDialog']/constructor[@name='RedirectDialog' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe RedirectDialog (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already bound, so only one Java dialog is created per
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Creates the Java dialog with the given Context and takes over the returned local
			// reference through SetHandle.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the Context's peer alive until the Java constructor has finished with its
			// handle.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RedirectDialog']/method[@name='addAcceptListener' and count(parameter)=1 and parameter[1][@type='android.view.View.OnClickListener']]"
		[Register ("addAcceptListener", "(Landroid/view/View$OnClickListener;)V", "")]
		public unsafe void AddAcceptListener (global::Android.Views.View.IOnClickListener p0)
		{
			const string __id = "addAcceptListener.(Landroid/view/View$OnClickListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The (object) cast makes this a plain reference check, so any == overload on listener
			// types is bypassed.
			__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passes the listener's handle to the Java method.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the listener peer reachable until Java has stored its own reference to it.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RedirectDialog']/method[@name='addCancelListener' and count(parameter)=1 and parameter[1][@type='android.view.View.OnClickListener']]"
		[Register ("addCancelListener", "(Landroid/view/View$OnClickListener;)V", "")]
		public unsafe void AddCancelListener (global::Android.Views.View.IOnClickListener p0)
		{
			const string __id = "addCancelListener.(Landroid/view/View$OnClickListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The same null check and handle pass-through as AddAcceptListener, here for the
			// cancel listener.
			__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the cancel listener alive until the Java call returns.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Binds RedirectDialog to its Java class name; the button fields and both listener methods
		/// resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RedirectDialog", typeof (RedirectDialog));
	}
}
