/*
 * Wraps Java classes from the com.pager.sdk package as managed peer objects: each peer's Handle
 * holds a JNI reference, and every member reads or calls through its type's static _members table.
 * Fields and methods are resolved by "name.signature" strings, arguments are packed into
 * stackalloc'd JniArgumentValue arrays, and returned local references are wrapped by GetObject,
 * GetString or GetArray with TransferLocalRef. PagerTrackPage mirrors a Java enum whose constants
 * are read from static fields. A PagerUIConfigChat is built from two ChatBubbleConfig objects and
 * a Drawable, while PagerUIConfigButton carries a float and an int. Public constructors follow one
 * order: StartCreateInstance, SetHandle, then FinishCreateInstance.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']"
	[global::Android.Runtime.Register ("com/pager/sdk/PagerTrackPage", DoNotGenerateAcw=true)]
	public sealed class PagerTrackPage : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']/field[@name='APPOINTMENTS']"
		[Register ("APPOINTMENTS")]
		public static global::Com.Pager.Sdk.PagerTrackPage Appointments {
			get {
				// Reads the static APPOINTMENTS field through JNI on each access and wraps the
				// returned local reference; TransferLocalRef hands that reference to the wrapper,
				// so the getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackPage> (_members.StaticFields.GetObjectValue ("APPOINTMENTS.Lcom/pager/sdk/PagerTrackPage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']/field[@name='APPOINTMENT_DETAIL']"
		[Register ("APPOINTMENT_DETAIL")]
		public static global::Com.Pager.Sdk.PagerTrackPage AppointmentDetail {
			get {
				// Same lookup keyed by APPOINTMENT_DETAIL; the key string joins the Java field
				// name and its type descriptor, and a mismatch only fails when the getter is read.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackPage> (_members.StaticFields.GetObjectValue ("APPOINTMENT_DETAIL.Lcom/pager/sdk/PagerTrackPage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']/field[@name='CANCEL_VISIT']"
		[Register ("CANCEL_VISIT")]
		public static global::Com.Pager.Sdk.PagerTrackPage CancelVisit {
			get {
				// The descriptor after the dot must name com/pager/sdk/PagerTrackPage, because the
				// field's declared type is part of the JNI field identity.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackPage> (_members.StaticFields.GetObjectValue ("CANCEL_VISIT.Lcom/pager/sdk/PagerTrackPage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']/field[@name='CHAT']"
		[Register ("CHAT")]
		public static global::Com.Pager.Sdk.PagerTrackPage Chat {
			get {
				// Each read crosses into Java again; callers that use a constant in a loop can
				// keep the returned wrapper instead of re-reading it.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackPage> (_members.StaticFields.GetObjectValue ("CHAT.Lcom/pager/sdk/PagerTrackPage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']/field[@name='CHAT_HISTORY']"
		[Register ("CHAT_HISTORY")]
		public static global::Com.Pager.Sdk.PagerTrackPage ChatHistory {
			get {
				// Reads CHAT_HISTORY; the key is separate from CHAT's, so the two constants
				// resolve to different Java fields.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackPage> (_members.StaticFields.GetObjectValue ("CHAT_HISTORY.Lcom/pager/sdk/PagerTrackPage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']/field[@name='CONFIRM_VISIT']"
		[Register ("CONFIRM_VISIT")]
		public static global::Com.Pager.Sdk.PagerTrackPage ConfirmVisit {
			get {
				// Follows the same static-field path as the other constants, keyed by
				// CONFIRM_VISIT.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackPage> (_members.StaticFields.GetObjectValue ("CONFIRM_VISIT.Lcom/pager/sdk/PagerTrackPage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']/field[@name='PAYMENT_ADD']"
		[Register ("PAYMENT_ADD")]
		public static global::Com.Pager.Sdk.PagerTrackPage PaymentAdd {
			get {
				// PAYMENT_ADD lookup; only the key string differs from the neighbouring getters.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackPage> (_members.StaticFields.GetObjectValue ("PAYMENT_ADD.Lcom/pager/sdk/PagerTrackPage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']/field[@name='PAYMENT_CONTAINER']"
		[Register ("PAYMENT_CONTAINER")]
		public static global::Com.Pager.Sdk.PagerTrackPage PaymentContainer {
			get {
				// PAYMENT_CONTAINER lookup; the returned peer wraps the Java constant object.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackPage> (_members.StaticFields.GetObjectValue ("PAYMENT_CONTAINER.Lcom/pager/sdk/PagerTrackPage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']/field[@name='PAYMENT_LIST']"
		[Register ("PAYMENT_LIST")]
		public static global::Com.Pager.Sdk.PagerTrackPage PaymentList {
			get {
				// PAYMENT_LIST lookup through the shared _members table.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackPage> (_members.StaticFields.GetObjectValue ("PAYMENT_LIST.Lcom/pager/sdk/PagerTrackPage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']/field[@name='PROMO_CODE']"
		[Register ("PROMO_CODE")]
		public static global::Com.Pager.Sdk.PagerTrackPage PromoCode {
			get {
				// PROMO_CODE lookup; the local reference is owned by the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackPage> (_members.StaticFields.GetObjectValue ("PROMO_CODE.Lcom/pager/sdk/PagerTrackPage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']/field[@name='RECEIPT_VIEW']"
		[Register ("RECEIPT_VIEW")]
		public static global::Com.Pager.Sdk.PagerTrackPage ReceiptView {
			get {
				// RECEIPT_VIEW lookup, resolved by name and descriptor at call time.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackPage> (_members.StaticFields.GetObjectValue ("RECEIPT_VIEW.Lcom/pager/sdk/PagerTrackPage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']/field[@name='TERMS_OF_SERVICE']"
		[Register ("TERMS_OF_SERVICE")]
		public static global::Com.Pager.Sdk.PagerTrackPage TermsOfService {
			get {
				// TERMS_OF_SERVICE lookup, with the same ownership rule as the other constants.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackPage> (_members.StaticFields.GetObjectValue ("TERMS_OF_SERVICE.Lcom/pager/sdk/PagerTrackPage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']/field[@name='VIDEOCALL']"
		[Register ("VIDEOCALL")]
		public static global::Com.Pager.Sdk.PagerTrackPage Videocall {
			get {
				// VIDEOCALL lookup; the Java field name is one word, so the managed name is
				// Videocall.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackPage> (_members.StaticFields.GetObjectValue ("VIDEOCALL.Lcom/pager/sdk/PagerTrackPage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']/field[@name='VISIT_DETAIL']"
		[Register ("VISIT_DETAIL")]
		public static global::Com.Pager.Sdk.PagerTrackPage VisitDetail {
			get {
				// VISIT_DETAIL lookup through the static field table.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackPage> (_members.StaticFields.GetObjectValue ("VISIT_DETAIL.Lcom/pager/sdk/PagerTrackPage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']/field[@name='WEB_PAGE']"
		[Register ("WEB_PAGE")]
		public static global::Com.Pager.Sdk.PagerTrackPage WebPage {
			get {
				// WEB_PAGE lookup, the last of the constants read this way.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackPage> (_members.StaticFields.GetObjectValue ("WEB_PAGE.Lcom/pager/sdk/PagerTrackPage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']/field[@name='message']"
		[Register ("message")]
		public string Message {
			get {
				// Instance field key: the field name "message" plus the String descriptor; it must
				// match the Java declaration exactly.
				const string __id = "message.Ljava/lang/String;";
				// Reads the field on this object's Java instance, so the peer's Handle must be
				// valid here.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Converts the Java string to a managed string; TransferLocalRef lets GetString
				// release the local reference after copying.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "message.Ljava/lang/String;";
				// Creates a Java string as a local reference; JNIEnv.NewString returns IntPtr.Zero
				// for a null value, which stores Java null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Wraps the raw handle so the Java.Interop field setter can accept it; no
					// ownership is transferred by this wrapper.
					JniObjectReference __r = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __r);
				} finally {
					// The local reference is released in finally whether SetValue succeeds or
					// throws, so repeated sets do not pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				// Handle of the Java class that _members resolved for this type.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this type's member table, so inherited calls resolve against
			// com/pager/sdk/PagerTrackPage.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Java class this peer was bound against; the base class compares it with the
			// instance's actual class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass: the type the member table was built for.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether the peer takes over the given
		/// reference, and GetObject relies on a constructor of this shape.
		/// </summary>
		internal PagerTrackPage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']/constructor[@name='PagerTrackPage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
		public unsafe PagerTrackPage (string p0, int p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Base was given IntPtr.Zero, so Handle is normally zero here; a non-zero Handle means
			// a Java object is already bound, and creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings are turned into JNI local references before the try, then released in
			// finally after the Java constructor has used them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots in the order of the signature (String, int, String); the order must
				// stay in step with the descriptor string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Starts creation of the Java object for the runtime type of this, which may be a
				// subclass, using the same signature as the Register attribute.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/lang/String;)V", ((object) this).GetType (), __args);
				// Binds the new reference to this peer before FinishCreateInstance, so the Java
				// object and the managed peer are linked when construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same arguments; it must follow SetHandle and use
				// the identical signature.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/lang/String;)V", this, __args);
			} finally {
				// Released only after FinishCreateInstance, because the argument array still
				// points at these references until then.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pager/sdk/PagerTrackPage;", "")]
		public static unsafe global::Com.Pager.Sdk.PagerTrackPage ValueOf (string p0)
		{
			// The name is passed as a Java string; for a name with no matching constant, a Java
			// enum's valueOf throws IllegalArgumentException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static call keyed by name and full signature; the result is a local reference to
				// the matching constant.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pager/sdk/PagerTrackPage;", __args);
				// Wraps the constant; GetObject takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackPage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java copy of the name whether the lookup returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackPage']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pager/sdk/PagerTrackPage;", "")]
		public static unsafe global::Com.Pager.Sdk.PagerTrackPage[] Values ()
		{
			const string __id = "values.()[Lcom/pager/sdk/PagerTrackPage;";
			// Null arguments mean the Java method takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array of PagerTrackPage peers from the Java array; the
			// cast is needed because GetArray returns a plain Array.
			return (global::Com.Pager.Sdk.PagerTrackPage[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pager.Sdk.PagerTrackPage));
		}

		/// <summary>
		/// Ties the JNI class name to this managed type; every lookup above resolves through this
		/// table by name and signature string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerTrackPage", typeof (global::Com.Pager.Sdk.PagerTrackPage));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigButton']"
	[global::Android.Runtime.Register ("com/pager/sdk/PagerUIConfigButton", DoNotGenerateAcw=true)]
	public sealed class PagerUIConfigButton : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigButton']/field[@name='DEFAULT_CORNER_RADIUS']"
		[Register ("DEFAULT_CORNER_RADIUS")]
		public const float DefaultCornerRadius = (float) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigButton']/field[@name='DEFAULT_HEIGHT']"
		[Register ("DEFAULT_HEIGHT")]
		public const int DefaultHeight = (int) 64;

		internal static IntPtr class_ref {
			get {
				// JNI class handle for com/pager/sdk/PagerUIConfigButton, taken from this type's
				// own member table.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class calls resolve against this type's member table.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Java class used by the base class to check whether the instance is exactly this
			// bound type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			// Managed type paired with ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference must be wrapped, for example by GetObject in Create
		/// and DefaultButtonConfig.
		/// </summary>
		internal PagerUIConfigButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigButton']/constructor[@name='PagerUIConfigButton' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register (".ctor", "(FI)V", "")]
		public unsafe PagerUIConfigButton (float p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound; with the base given IntPtr.Zero,
			// Handle is normally zero here.
			if (Handle != IntPtr.Zero)
				return;

			// No strings are involved, so there are no local references to free and no try/finally
			// is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Float first, int second, matching the "(FI)V" descriptor.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Begins creation of the Java object for this instance's runtime type.
			var __r = _members.InstanceMethods.StartCreateInstance ("(FI)V", ((object) this).GetType (), __args);
			// Bind before finishing, as in the other constructors.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Must repeat the exact "(FI)V" signature used by StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("(FI)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigButton']/method[@name='cornerRadius' and count(parameter)=0]"
		[Register ("cornerRadius", "()F", "")]
		public unsafe float CornerRadius ()
		{
			const string __id = "cornerRadius.()F";
			// Float return is read directly from the JNI call, with no object wrapping and no
			// reference to release.
			var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigButton']/method[@name='create' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("create", "(FI)Lcom/pager/sdk/PagerUIConfigButton;", "")]
		public static unsafe global::Com.Pager.Sdk.PagerUIConfigButton Create (float p0, int p1)
		{
			// Static factory with the same argument layout as the constructor; the Java side
			// builds the object and this side only wraps it.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(FI)Lcom/pager/sdk/PagerUIConfigButton;", __args);
			// Wraps the returned local reference; GetObject takes ownership of it.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerUIConfigButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigButton']/method[@name='defaultButtonConfig' and count(parameter)=0]"
		[Register ("defaultButtonConfig", "()Lcom/pager/sdk/PagerUIConfigButton;", "")]
		public static unsafe global::Com.Pager.Sdk.PagerUIConfigButton DefaultButtonConfig ()
		{
			const string __id = "defaultButtonConfig.()Lcom/pager/sdk/PagerUIConfigButton;";
			// No parameters, so the argument pointer is null; the Java method supplies the
			// defaults.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The result is a new wrapper around whatever object the Java method returns.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerUIConfigButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigButton']/method[@name='height' and count(parameter)=0]"
		[Register ("height", "()I", "")]
		public unsafe int Height ()
		{
			const string __id = "height.()I";
			// Int return is read straight from the JNI call.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Member table for com/pager/sdk/PagerUIConfigButton; method keys must match the Java
		/// signatures.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerUIConfigButton", typeof (global::Com.Pager.Sdk.PagerUIConfigButton));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigChat']"
	[global::Android.Runtime.Register ("com/pager/sdk/PagerUIConfigChat", DoNotGenerateAcw=true)]
	public sealed class PagerUIConfigChat : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigChat']/field[@name='DEFAULT_INCOMING_BG_COLOR']"
		[Register ("DEFAULT_INCOMING_BG_COLOR")]
		public static int DefaultIncomingBgColor {
			get {
				// Unlike DefaultOutgoingTextColor, which is a compile-time const, this value is
				// read from the Java static field on each access.
				const string __id = "DEFAULT_INCOMING_BG_COLOR.I";

				// Reads an int static field, so no reference handling is needed.
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigChat']/field[@name='DEFAULT_INCOMING_TEXT_COLOR']"
		[Register ("DEFAULT_INCOMING_TEXT_COLOR")]
		public static int DefaultIncomingTextColor {
			get {
				const string __id = "DEFAULT_INCOMING_TEXT_COLOR.I";

				// The value comes from Java at run time rather than being baked into the managed
				// assembly.
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigChat']/field[@name='DEFAULT_OUTGOING_BG_COLOR']"
		[Register ("DEFAULT_OUTGOING_BG_COLOR")]
		public static int DefaultOutgoingBgColor {
			get {
				// Outgoing background colour, read the same way as the incoming defaults.
				const string __id = "DEFAULT_OUTGOING_BG_COLOR.I";

				// Int static read through _members.
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigChat']/field[@name='DEFAULT_OUTGOING_TEXT_COLOR']"
		[Register ("DEFAULT_OUTGOING_TEXT_COLOR")]
		public const int DefaultOutgoingTextColor = (int) -1;

		internal static IntPtr class_ref {
			get {
				// JNI class handle for com/pager/sdk/PagerUIConfigChat.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points base-class calls at this type's member table.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Java class compared by the base class against the instance's actual class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			// Managed type matching ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference under the given ownership rule.
		/// </summary>
		internal PagerUIConfigChat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigChat']/constructor[@name='PagerUIConfigChat' and count(parameter)=3 and parameter[1][@type='com.pager.sdk.PagerUIConfigChat.ChatBubbleConfig'] and parameter[2][@type='com.pager.sdk.PagerUIConfigChat.ChatBubbleConfig'] and parameter[3][@type='android.graphics.drawable.Drawable']]"
		[Register (".ctor", "(Lcom/pager/sdk/PagerUIConfigChat$ChatBubbleConfig;Lcom/pager/sdk/PagerUIConfigChat$ChatBubbleConfig;Landroid/graphics/drawable/Drawable;)V", "")]
		public unsafe PagerUIConfigChat (global::Com.Pager.Sdk.PagerUIConfigChat.ChatBubbleConfig p0, global::Com.Pager.Sdk.PagerUIConfigChat.ChatBubbleConfig p1, global::Android.Graphics.Drawables.Drawable p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null wrapper becomes IntPtr.Zero, which reaches Java as null; otherwise the peer's
			// own JNI handle is passed.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The second bubble config goes in the second slot, matching the descriptor order.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The Drawable is passed by its handle, and null maps to Java null.
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Starts creation using the full three-object signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pager/sdk/PagerUIConfigChat$ChatBubbleConfig;Lcom/pager/sdk/PagerUIConfigChat$ChatBubbleConfig;Landroid/graphics/drawable/Drawable;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction; the handles in __args must stay valid until this returns.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/pager/sdk/PagerUIConfigChat$ChatBubbleConfig;Lcom/pager/sdk/PagerUIConfigChat$ChatBubbleConfig;Landroid/graphics/drawable/Drawable;)V", this, __args);
			// Keeps the argument wrappers reachable until after the JNI calls, so their handles
			// cannot be released while Java may still be reading them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigChat']/method[@name='create' and count(parameter)=3 and parameter[1][@type='com.pager.sdk.PagerUIConfigChat.ChatBubbleConfig'] and parameter[2][@type='com.pager.sdk.PagerUIConfigChat.ChatBubbleConfig'] and parameter[3][@type='android.graphics.drawable.Drawable']]"
		[Register ("create", "(Lcom/pager/sdk/PagerUIConfigChat$ChatBubbleConfig;Lcom/pager/sdk/PagerUIConfigChat$ChatBubbleConfig;Landroid/graphics/drawable/Drawable;)Lcom/pager/sdk/PagerUIConfigChat;", "")]
		public static unsafe global::Com.Pager.Sdk.PagerUIConfigChat Create (global::Com.Pager.Sdk.PagerUIConfigChat.ChatBubbleConfig p0, global::Com.Pager.Sdk.PagerUIConfigChat.ChatBubbleConfig p1, global::Android.Graphics.Drawables.Drawable p2)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Arguments are marshalled the same way as in the constructor, with null mapped to
			// IntPtr.Zero.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Static factory call; the Java side returns a new PagerUIConfigChat as a local
			// reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/pager/sdk/PagerUIConfigChat$ChatBubbleConfig;Lcom/pager/sdk/PagerUIConfigChat$ChatBubbleConfig;Landroid/graphics/drawable/Drawable;)Lcom/pager/sdk/PagerUIConfigChat;", __args);
			// Runs after the call and before the result is wrapped, so the argument wrappers stay
			// alive for the whole JNI call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			// Wraps the returned reference; GetObject owns it from here on.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerUIConfigChat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigChat']/method[@name='createDefaultChatConfig' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createDefaultChatConfig", "(Landroid/content/Context;)Lcom/pager/sdk/PagerUIConfigChat;", "")]
		public static unsafe global::Com.Pager.Sdk.PagerUIConfigChat CreateDefaultChatConfig (global::Android.Content.Context p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The Context is passed by handle; a null Context is sent as Java null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createDefaultChatConfig.(Landroid/content/Context;)Lcom/pager/sdk/PagerUIConfigChat;", __args);
			// Keeps the Context wrapper alive until the static call has returned.
			GC.KeepAlive (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerUIConfigChat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigChat']/method[@name='defaultIncomingAvatar' and count(parameter)=0]"
		[Register ("defaultIncomingAvatar", "()Landroid/graphics/drawable/Drawable;", "")]
		public unsafe global::Android.Graphics.Drawables.Drawable DefaultIncomingAvatar ()
		{
			const string __id = "defaultIncomingAvatar.()Landroid/graphics/drawable/Drawable;";
			// Instance call on this object's Java peer; the Drawable comes back as a local
			// reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetObject returns null when the handle is IntPtr.Zero, so a Java null comes back as
			// a C# null.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigChat']/method[@name='incoming' and count(parameter)=0]"
		[Register ("incoming", "()Lcom/pager/sdk/PagerUIConfigChat$ChatBubbleConfig;", "")]
		public unsafe global::Com.Pager.Sdk.PagerUIConfigChat.ChatBubbleConfig Incoming ()
		{
			const string __id = "incoming.()Lcom/pager/sdk/PagerUIConfigChat$ChatBubbleConfig;";
			// Returns the incoming bubble settings as a wrapped ChatBubbleConfig.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Ownership of the local reference passes to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerUIConfigChat.ChatBubbleConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigChat']/method[@name='outgoing' and count(parameter)=0]"
		[Register ("outgoing", "()Lcom/pager/sdk/PagerUIConfigChat$ChatBubbleConfig;", "")]
		public unsafe global::Com.Pager.Sdk.PagerUIConfigChat.ChatBubbleConfig Outgoing ()
		{
			const string __id = "outgoing.()Lcom/pager/sdk/PagerUIConfigChat$ChatBubbleConfig;";
			// Same as Incoming, but reads the outgoing bubble through its own method key.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerUIConfigChat.ChatBubbleConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Member table for the outer class; the nested class keeps its own separate table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerUIConfigChat", typeof (global::Com.Pager.Sdk.PagerUIConfigChat));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigChat.ChatBubbleConfig']"
		[global::Android.Runtime.Register ("com/pager/sdk/PagerUIConfigChat$ChatBubbleConfig", DoNotGenerateAcw=true)]
		public sealed class ChatBubbleConfig : global::Java.Lang.Object {
			internal static IntPtr class_ref {
				get {
					// Handle for the nested Java class, whose JNI name uses a $ separator.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// The nested type resolves through its own table, not the outer class's.
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Java class of the nested config, as compared by the base class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				// Managed nested type paired with ThresholdClass.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference, as used by GetObject in Incoming, Outgoing and
			/// Create.
			/// </summary>
			internal ChatBubbleConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigChat.ChatBubbleConfig']/constructor[@name='PagerUIConfigChat.ChatBubbleConfig' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register (".ctor", "(II)V", "")]
			public unsafe ChatBubbleConfig (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a Java object is already bound.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Two ints in descriptor order; BackgroundColor and TextColor read values back
				// from the Java object.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Begins creation for the runtime type using "(II)V".
				var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", ((object) this).GetType (), __args);
				// Binds the handle before construction is finished.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Uses the same signature string as StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigChat.ChatBubbleConfig']/method[@name='backgroundColor' and count(parameter)=0]"
			[Register ("backgroundColor", "()I", "")]
			public unsafe int BackgroundColor ()
			{
				const string __id = "backgroundColor.()I";
				// Int result read directly from the Java method.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigChat.ChatBubbleConfig']/method[@name='create' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("create", "(II)Lcom/pager/sdk/PagerUIConfigChat$ChatBubbleConfig;", "")]
			public static unsafe global::Com.Pager.Sdk.PagerUIConfigChat.ChatBubbleConfig Create (int p0, int p1)
			{
				// Same argument layout as the constructor, but the Java side builds the object.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(II)Lcom/pager/sdk/PagerUIConfigChat$ChatBubbleConfig;", __args);
				// Wraps the new config; GetObject owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerUIConfigChat.ChatBubbleConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigChat.ChatBubbleConfig']/method[@name='textColor' and count(parameter)=0]"
			[Register ("textColor", "()I", "")]
			public unsafe int TextColor ()
			{
				const string __id = "textColor.()I";
				// Int result, with no reference to release.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}

			/// <summary>
			/// The JNI name includes $ChatBubbleConfig; dropping it would resolve the outer class
			/// instead.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerUIConfigChat$ChatBubbleConfig", typeof (global::Com.Pager.Sdk.PagerUIConfigChat.ChatBubbleConfig));
		}
	}
}
