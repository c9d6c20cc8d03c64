/*
 * Exposes the Java LocationRepository class to C#. Constructing it with an Android Context creates
 * the Java object, and Get() calls the Java get method and returns its RxJava Observable. Each
 * Java instance field is exposed as a property that reads or writes the field directly through
 * JNI: the Google Play services location clients, the platform LocationManager, the location
 * callback, and the RxJava emitter, disposable and observable. The two update intervals are C#
 * constants, so their values are fixed into any assembly that compiles against them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationRepository']"
	[global::Android.Runtime.Register("com/pager/sdk/LocationRepository", DoNotGenerateAcw=true)]
	public sealed partial class LocationRepository : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the constructor, the get method and the seven field IDs by their name and JNI
		/// signature strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/LocationRepository", typeof (LocationRepository));

		internal static new IntPtr class_ref {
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

		internal LocationRepository (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationRepository']/constructor[@name='LocationRepository' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LocationRepository (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so the wrapper never owns two
			// Java repositories.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context reaches the Java constructor as a null reference; it is not checked
			// here.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The class is sealed, so GetType() is always LocationRepository. SetHandle binds the
			// new reference before FinishCreateInstance runs with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationRepository']/method[@name='get' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get", "()Lio/reactivex/Observable;", "")]
		public unsafe global::IO.Reactivex.Observable Get ()
		{
			const string __id = "get.()Lio/reactivex/Observable;";
			// Virtual call with no arguments. The returned Observable is wrapped with ownership of
			// its local reference, and a Java null becomes null.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationRepository']/field[@name='callback']"
		[Register ("callback")]
		public global::Android.Gms.Location.LocationCallbackBase Callback
		{
			// Reads the field as LocationCallbackBase, the managed type bound to the Java
			// LocationCallback named in the field signature.
			get { return global::Java.Lang.Object.GetObject<global::Android.Gms.Location.LocationCallbackBase> (_members.InstanceFields.GetObjectValue ("callback.Lcom/google/android/gms/location/LocationCallback;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Converts the value, or null as a zero handle, to a temporary local reference.
				// The finally block deletes that reference after the field is set, even if setting
				// it fails.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("callback.Lcom/google/android/gms/location/LocationCallback;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationRepository']/field[@name='disposable']"
		[Register ("disposable")]
		public global::IO.Reactivex.Disposables.IDisposable Disposable
		{
			// This is RxJava's Disposable interface, not System.IDisposable. Disposing the C#
			// wrapper does not dispose the Java subscription it holds.
			get { return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Disposables.IDisposable> (_members.InstanceFields.GetObjectValue ("disposable.Lio/reactivex/disposables/Disposable;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("disposable.Lio/reactivex/disposables/Disposable;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationRepository']/field[@name='emitter']"
		[Register ("emitter")]
		public global::IO.Reactivex.IObservableEmitter Emitter
		{
			// Reads the ObservableEmitter stored in the Java field, wrapping whatever value it
			// holds at the moment of access.
			get { return global::Java.Lang.Object.GetObject<global::IO.Reactivex.IObservableEmitter> (_members.InstanceFields.GetObjectValue ("emitter.Lio/reactivex/ObservableEmitter;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("emitter.Lio/reactivex/ObservableEmitter;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationRepository']/field[@name='fusedClient']"
		[Register ("fusedClient")]
		public global::Android.Gms.Location.FusedLocationProviderClient FusedClient
		{
			// Exposes the FusedLocationProviderClient field. A read returns a wrapper for the
			// current Java value, or null when the field is unset.
			get { return global::Java.Lang.Object.GetObject<global::Android.Gms.Location.FusedLocationProviderClient> (_members.InstanceFields.GetObjectValue ("fusedClient.Lcom/google/android/gms/location/FusedLocationProviderClient;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("fusedClient.Lcom/google/android/gms/location/FusedLocationProviderClient;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationRepository']/field[@name='FASTEST_UPDATE_INTERVAL_IN_MILLISECONDS']"
		[Register ("FASTEST_UPDATE_INTERVAL_IN_MILLISECONDS")]
		public const long FastestUpdateIntervalInMilliseconds = (long) 5000L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationRepository']/field[@name='legacyClient']"
		[Register ("legacyClient")]
		public global::Android.Locations.LocationManager LegacyClient
		{
			// Exposes the platform LocationManager field. It uses the same read and write pattern
			// as the Play services client fields.
			get { return global::Java.Lang.Object.GetObject<global::Android.Locations.LocationManager> (_members.InstanceFields.GetObjectValue ("legacyClient.Landroid/location/LocationManager;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("legacyClient.Landroid/location/LocationManager;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationRepository']/field[@name='rxLocation']"
		[Register ("rxLocation")]
		public unsafe global::IO.Reactivex.Observable RxLocation
		{
			// Reads the rxLocation field as stored. Accessing this property does not call Get()
			// and does not trigger any Java logic.
			get { return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Observable> (_members.InstanceFields.GetObjectValue ("rxLocation.Lio/reactivex/Observable;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rxLocation.Lio/reactivex/Observable;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationRepository']/field[@name='settings']"
		[Register ("settings")]
		public global::Android.Gms.Location.SettingsClient Settings
		{
			// Exposes the SettingsClient field. The setter deletes its temporary local reference
			// in finally, so repeated writes do not build up local references.
			get { return global::Java.Lang.Object.GetObject<global::Android.Gms.Location.SettingsClient> (_members.InstanceFields.GetObjectValue ("settings.Lcom/google/android/gms/location/SettingsClient;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("settings.Lcom/google/android/gms/location/SettingsClient;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationRepository']/field[@name='UPDATE_INTERVAL_IN_MILLISECONDS']"
		[Register ("UPDATE_INTERVAL_IN_MILLISECONDS")]
		public const long UpdateIntervalInMilliseconds = (long) 10000L;
	}
}
