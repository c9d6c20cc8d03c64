/*
 * Wraps a Java class for .NET code through JNI. Each call turns its arguments into JNI values,
 * invokes the Java member by its name-plus-signature string through the shared _members table, and
 * turns the returned Java reference back into a managed object or string. The seven-string
 * constructor and the static Create both copy their managed strings into JNI local references and
 * pass them in order. They release those references in a finally block whether or not the Java
 * call throws. The getters take no arguments, and each turns the returned reference into a .NET
 * string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	/// <summary>
	/// <para>Object representing the result of adding a Payment method</para>
	/// </summary>
	/// <java-name>
	/// com/pager/sdk/BillingResponse
	/// </java-name>
#pragma warning disable 0414
	[global::Android.Runtime.Register("com/pager/sdk/BillingResponse", DoNotGenerateAcw = true)]
	public sealed class BillingResponse : global::Java.Lang.Object {

		/// <summary>
		/// Gives the JNI handle of the Java class itself, not of an instance. It is read from the
		/// peer type held by _members, so other code in the assembly can reach the class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Interop runtime at this type's member table, so method and constructor
		/// lookups resolve against the Java class named in _members rather than the base Java
		/// object class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for. The runtime uses them to tell calls on this exact type apart from
		/// calls on a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle, and transfer says whether the runtime takes
		/// ownership of that reference. Create relies on this path, through GetObject, when it
		/// wraps the Java reference it gets back.
		/// </summary>
		internal BillingResponse (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer) {}
		/// <summary>
		/// <para>Construct a new Billing Response</para>
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe BillingResponse (string p0, string p1, string p2, string p3, string p4, string p5, string p6)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have bound a handle, for example when Java-side
			// activation created this peer. In that case no second Java instance is built, so
			// construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a JNI local reference that must be released later, which
			// the finally block does. Order matters: native_p0 is argument 0 of the Java
			// constructor, and so on through native_p6 as argument 6.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			global::System.IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			global::System.IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			global::System.IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewString (p4);
			global::System.IntPtr native_p5 = global::Android.Runtime.JNIEnv.NewString (p5);
			global::System.IntPtr native_p6 = global::Android.Runtime.JNIEnv.NewString (p6);
			try {
				// Holds seven slots, one for each String in the signature. Because stackalloc
				// keeps the array off the managed heap, nothing needs pinning for the JNI call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_p5);
				__args [6] = new global::Java.Interop.JniArgumentValue (native_p6);
				// Creating an instance takes two steps. StartCreateInstance allocates the Java
				// object, and SetHandle binds it to this managed peer and takes ownership of the
				// local reference. FinishCreateInstance then runs the Java constructor with the
				// same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases only the argument strings. The instance's own reference was handed to
				// SetHandle with TransferLocalRef, so it is not deleted here.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p6);
			}
		}
		/// <summary>
		/// <para>Gets the Braintree customer id for this payment method.</para>
		/// </summary>
		[global::Android.Runtime.Register ("braintreeCustomerId", "()Ljava/lang/String;", "")]
		public unsafe string BraintreeCustomerId ()
		{
			// InvokeAbstractObjectMethod dispatches by the "name.(signature)" key with a null
			// argument pointer, since the method takes no arguments. GetString reads the returned
			// Java string into a .NET string, and TransferLocalRef lets it release the local
			// reference.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("braintreeCustomerId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>Gets the Braintree token for this payment method.</para>
		/// </summary>
		[global::Android.Runtime.Register ("braintreeToken", "()Ljava/lang/String;", "")]
		public unsafe string BraintreeToken ()
		{
			// Uses the same call-and-convert pattern as the other getters; only the method key
			// differs.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("braintreeToken.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>Create billing response</para>
		/// </summary>
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/BillingResponse;", "")]

		public static unsafe global::Com.Pager.Sdk.BillingResponse Create (string p0, string p1, string p2, string p3, string p4, string p5, string p6)
		{
			// Marshals the arguments the same way as the constructor. Here, though, the Java
			// static method builds the object, so this method never binds an instance handle
			// itself.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			global::System.IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			global::System.IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			global::System.IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewString (p4);
			global::System.IntPtr native_p5 = global::Android.Runtime.JNIEnv.NewString (p5);
			global::System.IntPtr native_p6 = global::Android.Runtime.JNIEnv.NewString (p6);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_p5);
				__args [6] = new global::Java.Interop.JniArgumentValue (native_p6);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/BillingResponse;", __args);
				// GetObject reuses a managed peer already registered for the returned Java object,
				// or else builds one through the (IntPtr, JniHandleOwnership) constructor.
				// TransferLocalRef hands the local reference over to that wrapper.
				global::Com.Pager.Sdk.BillingResponse __retval = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.BillingResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				// These are released even when the static call throws, so repeated failing calls
				// do not fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p6);
			}
		}

		/// <summary>
		/// <para>Returns the date on which the payment method will expire.</para>
		/// </summary>
		[global::Android.Runtime.Register ("expirationDate", "()Ljava/lang/String;", "")]
		public unsafe string ExpirationDate ()
		{
			// Same pattern as the other getters: no arguments, and the returned reference is read
			// and released by GetString.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("expirationDate.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>Returns the payment method owner's first name.</para>
		/// </summary>
		[global::Android.Runtime.Register ("firstName", "()Ljava/lang/String;", "")]
		public unsafe string FirstName ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("firstName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>Returns the last name of the payment method owner.</para>
		/// </summary>
		[global::Android.Runtime.Register ("lastName", "()Ljava/lang/String;", "")]
		public unsafe string LastName ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("lastName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>Returns a masked version of the payment method's number.</para>
		/// </summary>
		[global::Android.Runtime.Register ("maskedNumber", "()Ljava/lang/String;", "")]
		public unsafe string MaskedNumber ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("maskedNumber.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>Returns the token of the payment method.</para>
		/// </summary>
		[global::Android.Runtime.Register ("token", "()Ljava/lang/String;", "")]
		public unsafe string Token ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("token.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared member table keyed by the Java class path. Every constructor, getter and
		/// class-handle lookup above goes through it, and as a static readonly field it exists
		/// before any of them runs.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/BillingResponse", typeof (BillingResponse));
	}
}
