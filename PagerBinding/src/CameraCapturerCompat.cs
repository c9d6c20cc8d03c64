/*
 * Binds a Java camera helper that holds front and back camera pairs, a CameraManager and two
 * capturer objects from the video library, exposing each as a read/write property backed by the
 * Java field. The constructor creates the Java object from a Context and a starting CameraSource.
 * CameraSource, VideoCapturer and SwitchCamera call the Java methods; each also has a cached n_
 * delegate, so that for a managed subclass a call from Java reaches the managed override. All
 * field and method lookups go through the static _members table by "name.signature" keys.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Util;
using Android.Hardware.Camera2;
using Android.Content;

namespace Com.Pager.Sdk
{
	/// <java-name>
	/// com/pager/sdk/CameraCapturerCompat
	/// </java-name>
	[global::Android.Runtime.Register ("com/pager/sdk/CameraCapturerCompat", DoNotGenerateAcw=true)]
	public class CameraCapturerCompat : global::Java.Lang.Object
	{
		/// <summary>
		/// Copies of the Java class's static constants; as const they are inlined into managed
		/// callers at compile time.
		/// </summary>
		[global::Android.Runtime.Register ("SENSOR_INFO_COLOR_FILTER_ARRANGEMENT_MONO")]
		public const int SensorInfoColorFilterArrangementMono = (int) 5;
		[global::Android.Runtime.Register ("SENSOR_INFO_COLOR_FILTER_ARRANGEMENT_NIR")]
		public const int SensorInfoColorFilterArrangementNir = (int) 6;
		/// <java-name>
		/// TAG
		/// </java-name>
		[Register ("TAG")]
		public const string Tag = "CameraCapturerCompat";


		/// <java-name>
		/// backCameraPair
		/// </java-name>
		[Register ("backCameraPair")]
		public global::Android.Util.Pair BackCameraPair {
			get {
				// Each read fetches the Java field again, so a value changed on the Java side is
				// seen on the next read; TransferLocalRef lets the wrapper own the returned
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.Util.Pair>(_members.InstanceFields.GetObjectValue("backCameraPair.Landroid/util/Pair;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local reference carries the value into the field and is deleted in
				// finally, even if SetValue throws.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("backCameraPair.Landroid/util/Pair;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}


		/// <java-name>
		/// camera1Capturer
		/// </java-name>
		[Register ("camera1Capturer")]
		public global::TwilioVideo.CameraCapturer Camera1Capturer {
			get {
				// The Java field is typed as the older CameraCapturer, while camera2Capturer below
				// holds a Camera2Capturer; both are fields the Java object keeps side by side.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.CameraCapturer>(_members.InstanceFields.GetObjectValue("camera1Capturer.Lcom/twilio/video/CameraCapturer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("camera1Capturer.Lcom/twilio/video/CameraCapturer;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}


		/// <java-name>
		/// camera2Capturer
		/// </java-name>
		[Register ("camera2Capturer")]
		public global::TwilioVideo.Camera2Capturer Camera2Capturer {
			get {
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.Camera2Capturer>(_members.InstanceFields.GetObjectValue("camera2Capturer.Lcom/twilio/video/Camera2Capturer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("camera2Capturer.Lcom/twilio/video/Camera2Capturer;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}


		/// <java-name>
		/// cameraManager
		/// </java-name>
		[Register ("cameraManager")]
		public global::Android.Hardware.Camera2.CameraManager CameraManager {
			get {
				// Returns the CameraManager currently stored in the Java field.
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera2.CameraManager>(_members.InstanceFields.GetObjectValue("cameraManager.Landroid/hardware/camera2/CameraManager;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("cameraManager.Landroid/hardware/camera2/CameraManager;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}


		/// <java-name>
		/// frontCameraPair
		/// </java-name>
		[Register ("frontCameraPair")]
		public global::Android.Util.Pair FrontCameraPair {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Util.Pair>(_members.InstanceFields.GetObjectValue("frontCameraPair.Landroid/util/Pair;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("frontCameraPair.Landroid/util/Pair;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		internal static IntPtr class_ref {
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
		/// Lets the runtime wrap an existing Java object, including one created for a managed
		/// subclass.
		/// </summary>
		protected CameraCapturerCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='CameraCapturerCompat']/constructor[@name='CameraCapturerCompat' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.twilio.video.CameraCapturer.CameraSource']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/twilio/video/CameraCapturer$CameraSource;)V", "")]
		public unsafe CameraCapturerCompat (global::Android.Content.Context p0, global::TwilioVideo.CameraCapturer.CameraSource p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Lcom/twilio/video/CameraCapturer$CameraSource;)V";
			try {
				// A nonzero Handle means a Java object is already bound to this peer, so
				// construction stops here.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Context and the CameraSource are passed by handle; a null for either is sent
				// as a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is set before FinishCreateInstance runs the Java constructor, so the
				// Java object is tied to this peer first; TransferGlobalRef makes the peer own the
				// global reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferGlobalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both argument wrappers reachable until the Java constructor has returned,
				// even if it throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_getCameraSource;
#pragma warning disable 0169
		static Delegate GetGetCameraSourceHandler ()
		{
			// Builds the native callback delegate once and reuses it for every later registration.
			if (cb_getCameraSource == null)
				cb_getCameraSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCameraSource);
			return cb_getCameraSource;
		}

		static IntPtr n_GetCameraSource (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the Java object without taking ownership, reads the virtual managed property,
			// and returns a new local reference that Java receives as the method result.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Pager.Sdk.CameraCapturerCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CameraSource);
		}
#pragma warning restore 0169

		public virtual unsafe global::TwilioVideo.CameraCapturer.CameraSource CameraSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='CameraCapturerCompat']/method[@name='getCameraSource' and count(parameter)=0]"
			[Register ("getCameraSource", "()Lcom/twilio/video/CameraCapturer$CameraSource;", "GetGetCameraSourceHandler")]
			get {
				// No arguments, so null is passed; the returned CameraSource local reference is
				// handed to its wrapper.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.CameraCapturer.CameraSource>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getCameraSource.()Lcom/twilio/video/CameraCapturer$CameraSource;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVideoCapturer;
#pragma warning disable 0169
		static Delegate GetGetVideoCapturerHandler ()
		{
			if (cb_getVideoCapturer == null)
				cb_getVideoCapturer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoCapturer);
			return cb_getVideoCapturer;
		}

		static IntPtr n_GetVideoCapturer (IntPtr jnienv, IntPtr native__this)
		{
			// Same pattern as n_GetCameraSource, returning the managed VideoCapturer to Java as a
			// local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Pager.Sdk.CameraCapturerCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VideoCapturer);
		}
#pragma warning restore 0169

		public virtual unsafe global::TwilioVideo.IVideoCapturer VideoCapturer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='CameraCapturerCompat']/method[@name='getVideoCapturer' and count(parameter)=0]"
			[Register ("getVideoCapturer", "()Lcom/twilio/video/VideoCapturer;", "GetGetVideoCapturerHandler")]
			get {
				// Java returns a VideoCapturer, and GetObject wraps it as the managed
				// IVideoCapturer interface type.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.IVideoCapturer>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getVideoCapturer.()Lcom/twilio/video/VideoCapturer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_switchCamera;
#pragma warning disable 0169
		static Delegate GetSwitchCameraHandler ()
		{
			if (cb_switchCamera == null)
				cb_switchCamera = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SwitchCamera);
			return cb_switchCamera;
		}

		static void n_SwitchCamera (IntPtr jnienv, IntPtr native__this)
		{
			// Java's call is forwarded to the virtual SwitchCamera, so a managed override runs
			// instead of the base call below.
			global::Java.Lang.Object.GetObject<Com.Pager.Sdk.CameraCapturerCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SwitchCamera ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// switchCamera
		/// </java-name>
		[Register ("switchCamera", "()V", "GetSwitchCameraHandler")]
		public virtual unsafe void SwitchCamera ()
		{
			// Calls the Java switchCamera with no arguments; the camera change itself happens in
			// Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("switchCamera.()V", this, null);
		}

		/// <summary>
		/// Binds this type to its Java class name; every field, constructor and method key above
		/// resolves against this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/CameraCapturerCompat", typeof (CameraCapturerCompat));
	}
}
