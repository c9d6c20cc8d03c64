/*
 * Wraps a Java authentication class so managed code can reach its constants, two instance fields
 * and two authentication calls through JNI. Every member finds its Java counterpart by name and
 * JNI signature through the shared _members table. Field accessors pass one reference across in
 * each direction. Method calls turn managed arguments into local JNI references, invoke the Java
 * method and wrap the returned Pair. The public constructor creates a new Java object from five
 * arguments, while the internal one wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Net;
using Java.Security;
using Java.Security.Cert;
using Java.Util;
using Java.Nio.Charset;
using Java.Nio;
using Javax.Net.Ssl;
using Org.Json;
using Java.Lang;
using Android.Util;
using Java.Interop;

namespace Com.Pager.Sdk
{
    [Register("com/pager/sdk/RealAuthenticationApi", DoNotGenerateAcw = true)]
    public sealed class RealAuthenticationApi : Java.Lang.Object, IAuthenticationApi
    {
        /// <summary>
        /// Each Register attribute ties a constant to the Java field of that name; the values are
        /// C# constants, so reading them makes no JNI call.
        /// </summary>
        [Register("ARMOR_SESSION_TOKEN_HEADER")]
        public const string ArmorSessionTokenHeader = "armor-session-token";

        [Register("AUTH")]
        public const string Auth = "auth/";

        /// <summary>
        /// Guest's value is Auth's value with guest appended.
        /// </summary>
        [Register("GUEST")]
        public const string Guest = "auth/guest";

        /// <summary>
        /// Every field access, constructor call and method call in this class goes through this one
        /// table, so its class path must match the Register attribute on the class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/RealAuthenticationApi", typeof(RealAuthenticationApi));

        [Register("client")]
        public ApiClient Client
        {
            get
            {
                // The field key is the Java field name and its type descriptor joined by a dot;
                // GetObject takes over the returned local reference, so this path needs no
                // DeleteLocalRef.
                JniObjectReference fieldValue = _members.InstanceFields.GetObjectValue("client.Lcom/pager/sdk/ApiClient;", this);
                return Java.Lang.Object.GetObject<ApiClient>(fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The setter makes its own local reference to the value's Java object and deletes
                // it in finally, so repeated sets do not fill the JNI local reference table even
                // when SetValue throws.
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("client.Lcom/pager/sdk/ApiClient;", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("tenant")]
        public string Tenant
        {
            get
            {
                JniObjectReference fieldValue = _members.InstanceFields.GetObjectValue("tenant.Ljava/lang/String;", this);
                // TransferLocalRef lets GetString release the field's local reference once it has
                // produced the managed string.
                return JNIEnv.GetString(fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A new Java string is made on each set and its local reference lives only for the
                // SetValue call; once set, the Java field holds the string itself.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("tenant.Ljava/lang/String;", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        internal static IntPtr class_ref
        {
            // Raw handle of the Java class object held by _members.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            // Both threshold members report this class's own Java class and managed type, as read
            // from _members.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
        /// javaReference or leaves it with the caller.
        /// </summary>
        internal RealAuthenticationApi(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/pager/sdk/HttpClient;Ljava/lang/String;Ljava/util/Map;Ljava/util/List;Ljava/lang/String;)V", "")]
        public unsafe RealAuthenticationApi(IHttpClient p0, string p1, System.Collections.Generic.IDictionary<string, string> p2, System.Collections.Generic.IList<Pager.IErrorListener> p3, string p4)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // StartCreateInstance and FinishCreateInstance both use this signature, and it must
            // match the Java constructor's parameter list exactly.
            const string signature = "(Lcom/pager/sdk/HttpClient;Ljava/lang/String;Ljava/util/Map;Ljava/util/List;Ljava/lang/String;)V";

            // A nonzero Handle means this wrapper is already bound to a Java object, so no second
            // one is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // Strings and collections become new local JNI references before the call; p0 does
            // not, because its existing handle is passed as it is.
            IntPtr nativeP1 = JNIEnv.NewString(p1);
            IntPtr nativeP2 = JavaDictionary<string, string>.ToLocalJniHandle(p2);
            IntPtr nativeP3 = JavaList<Pager.IErrorListener>.ToLocalJniHandle(p3);
            IntPtr nativeP4 = JNIEnv.NewString(p4);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                // A null p0 becomes a null Java reference; otherwise it is cast to
                // Java.Lang.Object to reach its handle, so an IHttpClient that is not a Java peer
                // throws InvalidCastException here.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                args[1] = new JniArgumentValue(nativeP1);
                args[2] = new JniArgumentValue(nativeP2);
                args[3] = new JniArgumentValue(nativeP3);
                args[4] = new JniArgumentValue(nativeP4);
                // StartCreateInstance produces the Java object, SetHandle binds this wrapper to
                // it, and FinishCreateInstance completes construction with the same args, so the
                // three calls must stay in this order.
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Only the references created above are deleted, in finally, so they are freed
                // even when construction throws; p0's handle was borrowed, so it is left alone.
                JNIEnv.DeleteLocalRef(nativeP1);
                JNIEnv.DeleteLocalRef(nativeP2);
                JNIEnv.DeleteLocalRef(nativeP3);
                JNIEnv.DeleteLocalRef(nativeP4);
                // Only raw handles reached Java, so KeepAlive holds the managed wrappers until the
                // call is over, so that a wrapper cannot be collected and release its handle
                // mid-call.
                GC.KeepAlive(p0);
                GC.KeepAlive(p2);
                GC.KeepAlive(p3);
            }
        }

        [Register("authenticateWithAuthCode", "(Ljava/lang/String;Ljava/util/Map;)Landroid/util/Pair;", "")]
        public unsafe Pair AuthenticateWithAuthCode(string p0, System.Collections.Generic.IDictionary<string, Java.Lang.Object> p1)
        {
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            // The dictionary becomes a local reference to a Java Map, which is freed in finally.
            IntPtr nativeP1 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeP0);
                args[1] = new JniArgumentValue(nativeP1);
                // The string and the Map are passed in the order of the signature's parameters;
                // GetObject takes over the local reference of the returned Pair.
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("authenticateWithAuthCode.(Ljava/lang/String;Ljava/util/Map;)Landroid/util/Pair;", this, args);
                return Java.Lang.Object.GetObject<Pair>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeP0);
                JNIEnv.DeleteLocalRef(nativeP1);
                GC.KeepAlive(p1);
            }
        }

        [Register("authenticateWithGuestCode", "(Ljava/lang/String;)Landroid/util/Pair;", "")]
        public unsafe Pair AuthenticateWithGuestCode(string p0)
        {
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeP0);
                // Follows the same path as AuthenticateWithAuthCode, but with one string argument
                // there is only one local reference to free and no managed object to keep alive.
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("authenticateWithGuestCode.(Ljava/lang/String;)Landroid/util/Pair;", this, args);
                return Java.Lang.Object.GetObject<Pair>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeP0);
            }
        }
    }
}
