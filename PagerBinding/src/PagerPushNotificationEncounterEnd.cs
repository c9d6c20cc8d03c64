/*
 * Wraps a Parcelable Java notification with no data of its own: it has only a no-argument
 * constructor plus the Parcelable members. DescribeContents and WriteToParcel override the
 * PagerNotification base and forward straight to Java. Creator returns the Java CREATOR factory
 * used to rebuild instances from a Parcel. Everything is resolved through _members by name and JNI
 * signature.
 */
namespace Com.Pager.Sdk
{
	// Java class: 'com/pager/sdk/PagerPushNotificationEncounterEnd'
	[global::Android.Runtime.Register ("com/pager/sdk/PagerPushNotificationEncounterEnd", DoNotGenerateAcw=true)]
	public sealed class PagerPushNotificationEncounterEnd : global::Com.Pager.Sdk.PagerNotification
	{

		/// <summary>
		/// Reads and wraps the Java static CREATOR field on each access; 'new' hides the base
		/// class's Creator.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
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
		/// Wraps an existing Java instance for the runtime; no Java constructor runs.
		/// </summary>
		internal PagerPushNotificationEncounterEnd (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationEncounterEnd']/constructor[@name='PagerPushNotificationEncounterEnd' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PagerPushNotificationEncounterEnd () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Stops when the handle is already set, meaning the Java object exists and this
			// wrapper is being activated for it.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// A null argument array matches the ()V signature, since the constructor takes no
			// arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that SetHandle just bound.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationEncounterEnd']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "")]
		public override unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Forwarded to the Java implementation through virtual dispatch; the sealed class
			// cannot be overridden on the managed side.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationEncounterEnd']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((int) p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the Parcel wrapper reachable until the Java write returns, since only its
			// handle was passed.
			global::System.GC.KeepAlive (p0);
		}
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pager/sdk/PagerPushNotificationEncounterEnd", typeof (global::Com.Pager.Sdk.PagerPushNotificationEncounterEnd));
	}
}
