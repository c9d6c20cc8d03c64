/*
 * Wraps Java objects that implement two SDK interfaces so managed code can call them through JNI,
 * and supplies static handlers through which Java calls reach a managed implementation. Each
 * invoker checks the incoming handle against the Java interface type and keeps a global reference
 * to the object's runtime class. It looks up method IDs on that class the first time each method
 * is called and caches them per instance. Dispose releases the class reference before the base
 * object is disposed, so a method whose ID is not yet cached must be called before disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pager.Sdk {
    [Register("com/pager/sdk/PagerPushNotificationPayload", DoNotGenerateAcw = true)]
    internal class IPagerPushNotificationPayloadInvoker : Java.Lang.Object, IPagerPushNotificationPayload
    {
        /// <summary>
        /// Binds the peer members to the Java interface name; java_class_ref reads its class handle
        /// for the instance check in Validate.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers("com/pager/sdk/PagerPushNotificationPayload", typeof(IPagerPushNotificationPayloadInvoker));

        /// <summary>
        /// Created once, on first request, by GetNotificationHandler and reused for every later
        /// request.
        /// </summary>
        static Delegate cb_notification;
        /// <summary>
        /// Global reference to the wrapped object's concrete class, owned by this instance and
        /// freed in Dispose; method IDs are resolved against it rather than against the interface.
        /// </summary>
        IntPtr class_ref;
        IntPtr id_notification;

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public static IPagerPushNotificationPayload GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IPagerPushNotificationPayload>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor call, so a handle to an object of another type throws
        /// before any peer is built; the message names the object's actual Java class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.pager.sdk.PagerPushNotificationPayload"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The zero check stops a second Dispose call from deleting the reference twice, and
            // resetting to zero afterward keeps a stale handle from being released later.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IPagerPushNotificationPayloadInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference, which is promoted to a global one so it
            // survives beyond the current JNI frame; the local one is then dropped.
            IntPtr localClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        static Delegate GetNotificationHandler()
        {
            if (cb_notification == null)
                cb_notification = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_Notification));
            return cb_notification;
        }

        /// <summary>
        /// Entry point when Java calls notification on an object backed by managed code: the
        /// managed object is looked up without taking ownership of native__this, and the managed
        /// result is handed back as a new local reference for Java.
        /// </summary>
        static IntPtr n_Notification(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<IPagerPushNotificationPayload>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.Notification());
        }

        public PagerNotification Notification()
        {
            // Zero marks an unresolved ID; the lookup happens once per instance and later calls
            // reuse it.
            if (id_notification == IntPtr.Zero)
                id_notification = JNIEnv.GetMethodID(class_ref, "notification", "()Lcom/pager/sdk/PagerNotification;");
            // Ownership of the returned local reference passes to the wrapper, so it is not
            // deleted here.
            return Java.Lang.Object.GetObject<PagerNotification>(JNIEnv.CallObjectMethod(Handle, id_notification), JniHandleOwnership.TransferLocalRef);
        }
    }

    [Register("com/pager/sdk/PaymentProvider$RegisterCardCallback", DoNotGenerateAcw = true)]
    internal class IPaymentProviderRegisterCardCallbackInvoker : Java.Lang.Object, IPaymentProviderRegisterCardCallback {
        /// <summary>
        /// Same pattern for the card registration callback, with two no-argument void methods
        /// instead of one that returns an object.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers("com/pager/sdk/PaymentProvider$RegisterCardCallback", typeof(IPaymentProviderRegisterCardCallbackInvoker));

        static Delegate cb_failed;
        static Delegate cb_success;
        IntPtr class_ref;
        IntPtr id_failed;
        IntPtr id_success;

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static IPaymentProviderRegisterCardCallback GetObject(IntPtr handle, JniHandleOwnership transfer) {
            return Java.Lang.Object.GetObject<IPaymentProviderRegisterCardCallback>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle) {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.pager.sdk.PaymentProvider.RegisterCardCallback"));
            return handle;
        }

        protected override void Dispose(bool disposing) {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IPaymentProviderRegisterCardCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer) {
            IntPtr localClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        static Delegate GetFailedHandler() {
            if (cb_failed == null)
                cb_failed = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Failed));
            return cb_failed;
        }

        /// <summary>
        /// Called from Java on failure; looks up the managed callback for native__this without
        /// owning the handle and forwards the call to its Failed.
        /// </summary>
        static void n_Failed(IntPtr jnienv, IntPtr native__this) {
            var self = Java.Lang.Object.GetObject<IPaymentProviderRegisterCardCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Failed();
        }

        public void Failed() {
            // "()V" is the JNI signature for a method with no parameters and no return value.
            if (id_failed == IntPtr.Zero)
                id_failed = JNIEnv.GetMethodID(class_ref, "failed", "()V");
            JNIEnv.CallVoidMethod(Handle, id_failed);
        }

        static Delegate GetSuccessHandler() {
            if (cb_success == null)
                cb_success = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Success));
            return cb_success;
        }

        /// <summary>
        /// Mirrors n_Failed for the success notification, forwarding to the managed Success.
        /// </summary>
        static void n_Success(IntPtr jnienv, IntPtr native__this) {
            var self = Java.Lang.Object.GetObject<IPaymentProviderRegisterCardCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Success();
        }

        public void Success() {
            if (id_success == IntPtr.Zero)
                id_success = JNIEnv.GetMethodID(class_ref, "success", "()V");
            JNIEnv.CallVoidMethod(Handle, id_success);
        }
    }
}
