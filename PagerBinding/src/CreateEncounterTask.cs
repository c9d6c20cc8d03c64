/*
 * Binds a Java task that starts an encounter from an EncounterContext and an Android Location.
 * Exec returns a reactive Observable built on the Java side, so any work runs only when
 * subscribers attach to it. The task's dependencies live in four Java instance fields: an address
 * repository, a location repository, a location permission and location exceptions. The matching
 * properties read and write those fields directly on each access, with no managed copies. No
 * public constructor is bound, so instances reach C# only as wrappers around Java objects.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Pager.Sdk
{
    /// <summary>
    /// Sealed and registered without callbacks, so Exec cannot be overridden from C#.
    /// </summary>
    [global::Android.Runtime.Register("com/pager/sdk/CreateEncounterTask", DoNotGenerateAcw = true)]
    public sealed class CreateEncounterTask : global::Java.Lang.Object
    {
        [Android.Runtime.Register("addressRepository")]
        public global::Com.Pager.Sdk.AddressRepository AddressRepository
        {
            get
            {
                // Re-reads the Java field on every get; the temporary local reference is handed to
                // GetObject, which releases it after wrapping.
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.AddressRepository>(_members.InstanceFields.GetObjectValue("addressRepository.Lcom/pager/sdk/AddressRepository;", (global::Java.Interop.IJavaPeerable)this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The value gets a temporary local reference for the JNI field write; the finally
                // block deletes it whether or not the write succeeds.
                IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle((global::Android.Runtime.IJavaObject)value);
                try
                {
                    _members.InstanceFields.SetValue("addressRepository.Lcom/pager/sdk/AddressRepository;", (global::Java.Interop.IJavaPeerable)this, new global::Java.Interop.JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        [Android.Runtime.Register("locationExceptions")]
        public global::Com.Pager.Sdk.IExceptions LocationExceptions
        {
            get
            {
                // The Java field type is the Exceptions interface, so GetObject returns an
                // interface wrapper rather than a concrete class.
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IExceptions>(_members.InstanceFields.GetObjectValue("locationExceptions.Lcom/pager/sdk/Exceptions;", (global::Java.Interop.IJavaPeerable)this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle((global::Android.Runtime.IJavaObject)value);
                try
                {
                    // The JNI field signature names the Java interface type, which must match the
                    // field's declared type in Java.
                    _members.InstanceFields.SetValue("locationExceptions.Lcom/pager/sdk/Exceptions;", (global::Java.Interop.IJavaPeerable)this, new global::Java.Interop.JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        [Android.Runtime.Register("locationPermission")]
        public global::Com.Pager.Sdk.LocationPermission LocationPermission
        {
            get
            {
                // Reads the Java field each time and wraps the returned reference, releasing it
                // afterwards.
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.LocationPermission>(_members.InstanceFields.GetObjectValue("locationPermission.Lcom/pager/sdk/LocationPermission;", (global::Java.Interop.IJavaPeerable)this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The temporary reference for the new permission object is always deleted after
                // the field write.
                IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle((global::Android.Runtime.IJavaObject)value);
                try
                {
                    _members.InstanceFields.SetValue("locationPermission.Lcom/pager/sdk/LocationPermission;", (global::Java.Interop.IJavaPeerable)this, new global::Java.Interop.JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        [Android.Runtime.Register("locationRepository")]
        public global::Com.Pager.Sdk.LocationRepository LocationRepository
        {
            get
            {
                // Same read pattern as the other fields: a fresh JNI field read on every access.
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.LocationRepository>(_members.InstanceFields.GetObjectValue("locationRepository.Lcom/pager/sdk/LocationRepository;", (global::Java.Interop.IJavaPeerable)this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A local reference lives only for the duration of the field write.
                IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle((global::Android.Runtime.IJavaObject)value);
                try
                {
                    _members.InstanceFields.SetValue("locationRepository.Lcom/pager/sdk/LocationRepository;", (global::Java.Interop.IJavaPeerable)this, new global::Java.Interop.JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }
        /// <summary>
        /// Used by the base class when deciding how JNI calls on this object are dispatched.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// The only constructor, used when Java hands an existing task instance to C#.
        /// </summary>
        internal CreateEncounterTask(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [global::Android.Runtime.Register("exec", "(Lcom/pager/sdk/EncounterContext;Landroid/location/Location;)Lio/reactivex/Observable;", "")]
        public unsafe global::IO.Reactivex.Observable Exec(global::Com.Pager.Sdk.EncounterContext p0, global::Android.Locations.Location p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            // The abstract-style invoke always dispatches virtually to whatever Java
            // implementation the object has.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("exec.(Lcom/pager/sdk/EncounterContext;Landroid/location/Location;)Lio/reactivex/Observable;", this, __args);
            // The Observable reference is owned by the wrapper from here on; building it starts no
            // work until something subscribes.
            var __rsval = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Observable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Both arguments are kept reachable until the JNI call returns, so their handles stay
            // valid throughout.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            return __rsval;
        }

        /// <summary>
        /// Caches the Java class and the IDs of the four fields and the exec method, looked up by
        /// name and signature.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/CreateEncounterTask", typeof(CreateEncounterTask));
    }
}
