/*
 * Wraps a Parcelable Java notification that carries three strings and exposes them two ways. The
 * properties read and write Java instance fields directly through JNI, while the methods call the
 * Java accessors. Instances come from the three-string constructor, from a Parcel, or from the
 * runtime wrapping an existing Java object through the handle constructor. DescribeContents and
 * WriteToParcel override the PagerNotification base and forward to the Java implementations. The
 * static Creator exposes the Java CREATOR factory used to rebuild instances from a Parcel. Every
 * lookup goes through the shared _members table, keyed by name and JNI signature.
 */
namespace Com.Pager.Sdk
{
	// Java class: 'com/pager/sdk/PagerPushNotificationEncounterContext'
	[global::Android.Runtime.Register ("com/pager/sdk/PagerPushNotificationEncounterContext", DoNotGenerateAcw=true)]
	public sealed class PagerPushNotificationEncounterContext : global::Com.Pager.Sdk.PagerNotification
	{

		/// <summary>
		/// Reads the Java static CREATOR field on every access and wraps it, with nothing cached.
		/// 'new' hides the base class's Creator, so code naming this type gets this class's own
		/// factory.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationEncounterContext']/field[@name='intent']"
		[global::Android.Runtime.Register ("intent")]
		public string Intent {
			get {
				// Reads the Java field directly rather than calling a Java getter, so the result
				// is whatever the field holds at that moment.
				var __v = _members.InstanceFields.GetObjectValue ("intent.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a Java string, stores it into the field, then drops the local reference;
				// once stored, the field holds its own reference to the string.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("intent.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationEncounterContext']/field[@name='notes']"
		[global::Android.Runtime.Register ("notes")]
		public string Notes {
			get {
				// Same direct field read as Intent, against the notes field.
				var __v = _members.InstanceFields.GetObjectValue ("notes.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// As in Intent, the local string reference is deleted even if SetValue throws.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notes.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationEncounterContext']/field[@name='type']"
		[global::Android.Runtime.Register ("type")]
		public string Type {
			get {
				// A field-backed property; it does not go through the Java method that
				// EncounterType calls.
				var __v = _members.InstanceFields.GetObjectValue ("type.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("type.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle for this Java class, hiding the base's class_ref.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; no Java constructor runs
		/// on this path.
		/// </summary>
		internal PagerPushNotificationEncounterContext (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationEncounterContext']/constructor[@name='PagerPushNotificationEncounterContext' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe PagerPushNotificationEncounterContext (global::Android.OS.Parcel p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this wrapper is being
			// activated for it, so construction stops here.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null parcel becomes a zero handle and reaches Java as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			// Keeps the Parcel wrapper alive across the JNI call, because only its raw handle is
			// in the argument array.
			global::System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationEncounterContext']/constructor[@name='PagerPushNotificationEncounterContext' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PagerPushNotificationEncounterContext (string p0, string p1, string p2) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// All three strings are converted before the try block. The finally block deletes each
			// local reference after the Java constructor call returns.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			global::System.IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// Binds the new Java object before FinishCreateInstance runs the Java constructor
				// on it.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationEncounterContext']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "")]
		public override unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Calls Java through virtual dispatch; because the class is sealed, no managed
			// subclass can override this.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationEncounterContext']/method[@name='encounterIntent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("encounterIntent", "()Ljava/lang/String;", "")]
		public unsafe string EncounterIntent ()
		{
			const string __id = "encounterIntent.()Ljava/lang/String;";
			// Calls the Java accessor method instead of reading the intent field that the Intent
			// property uses.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationEncounterContext']/method[@name='encounterNotes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("encounterNotes", "()Ljava/lang/String;", "")]
		public unsafe string EncounterNotes ()
		{
			const string __id = "encounterNotes.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationEncounterContext']/method[@name='encounterType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("encounterType", "()Ljava/lang/String;", "")]
		public unsafe string EncounterType ()
		{
			const string __id = "encounterType.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationEncounterContext']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((int) p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the Parcel wrapper reachable until the Java write has returned.
			global::System.GC.KeepAlive (p0);
		}
		/// <summary>
		/// Lookup table for the Java class; the field and method id strings above are all resolved
		/// against it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pager/sdk/PagerPushNotificationEncounterContext", typeof (global::Com.Pager.Sdk.PagerPushNotificationEncounterContext));
	}
}
