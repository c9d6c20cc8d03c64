/*
 * Binds a Java enum that implements ISDKError, so its constants can be passed wherever an SDK
 * error is expected, such as the first argument of a PagerException constructor. Four constants
 * are exposed as static properties, and each one is read from a Java static field through GetField
 * every time it is accessed. ValueOf and Values call the enum's static methods and wrap the
 * results. The string-taking members convert their argument into a JNI local string and delete it
 * afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
    [Register("com/pager/sdk/PagerInternalError", DoNotGenerateAcw = true)]
    public sealed class PagerInternalError : Java.Lang.Enum, ISDKError, IJavaObject, IDisposable
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/PagerInternalError", typeof(PagerInternalError));

        [Register("DELETE_PAYMENT_WHILE_VISIT_IN_PROGRESS")]
        public static PagerInternalError DeletePaymentWhileVisitInProgress
        {
            // Looks up the static field by its "name.type" string every time the property is read;
            // no managed field caches the result.
            get { return GetField("DELETE_PAYMENT_WHILE_VISIT_IN_PROGRESS.Lcom/pager/sdk/PagerInternalError;"); }
        }

        [Register("INVALID_PROMO_CODE")]
        public static PagerInternalError InvalidPromoCode
        {
            get { return GetField("INVALID_PROMO_CODE.Lcom/pager/sdk/PagerInternalError;"); }
        }

        [Register("PROMO_CODE_ALREADY_USED")]
        public static PagerInternalError PromoCodeAlreadyUsed
        {
            get { return GetField("PROMO_CODE_ALREADY_USED.Lcom/pager/sdk/PagerInternalError;"); }
        }

        [Register("PROMO_CODE_NOT_EXISTS")]
        public static PagerInternalError PromoCodeNotExists
        {
            get { return GetField("PROMO_CODE_NOT_EXISTS.Lcom/pager/sdk/PagerInternalError;"); }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal PagerInternalError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds the Java object from a name and an int, using the same already-bound check and
        /// local-string cleanup as the other constructors.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;I)V", "")]
        public unsafe PagerInternalError(string p0, int p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;I)V";
            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeName = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeName);
                args[1] = new JniArgumentValue(p1);
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/pager/sdk/PagerInternalError;", "")]
        public static unsafe PagerInternalError ValueOf(string p0)
        {
            IntPtr nativeName = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeName);
                // The Java enum's valueOf matches the exact constant name, so "INVALID_PROMO_CODE"
                // maps to InvalidPromoCode. An unknown or differently cased name makes the Java
                // method throw IllegalArgumentException, which surfaces here as a Java exception,
                // and the finally block still deletes the local string.
                var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/pager/sdk/PagerInternalError;", args);
                return GetObject<PagerInternalError>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        [Register("values", "()[Lcom/pager/sdk/PagerInternalError;", "")]
        public static unsafe PagerInternalError[] Values()
        {
            var result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/pager/sdk/PagerInternalError;", null);
            // The Java array reference is converted into a managed array of wrappers, and GetArray
            // takes over the local array reference. The order follows the Java array, which for an
            // enum's values() is declaration order.
            return (PagerInternalError[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(PagerInternalError));
        }

        /// <summary>
        /// Shared by all the constant properties: it reads the static object field named by
        /// encodedMember and wraps the returned local reference, which GetObject then owns.
        /// </summary>
        private static PagerInternalError GetField(string encodedMember)
        {
            var value = _members.StaticFields.GetObjectValue(encodedMember);
            return GetObject<PagerInternalError>(value.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
