/*
 * Wraps four Java classes from an Android library as managed peers, so C# code can construct them
 * and read their values across JNI. Each class keeps one static JniPeerMembers table, keyed by its
 * Java class name, and every constructor, accessor and static call resolves its Java target
 * through that table with a "name.signature" string. Constructors pack managed arguments into JNI
 * argument slots, have the runtime allocate the Java object, bind the new handle to the wrapper,
 * and then run the Java constructor. Accessors call the Java method and turn the returned local
 * reference into a managed string or wrapper. Organization also implements IParcelable, so it can
 * be written to an Android Parcel and rebuilt from one.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Interop;

namespace Com.Pager.Sdk
{
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is generated for this type, so the Java
    /// class named here must already exist in the bound library at run time.
    /// </summary>
    [Register("com/pager/sdk/Organization", DoNotGenerateAcw = true)]
    public sealed class Organization : Java.Lang.Object, IParcelable, IJavaObject, IDisposable
    {
        /// <summary>
        /// Member lookup table for the Java class; each member below resolves its field or method
        /// through it, so the class name here must match the Register name on the type.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/Organization", typeof(Organization));

        /// <summary>
        /// Exposes the Java static CREATOR field, which the Parcelable contract uses to rebuild
        /// Organization objects from a Parcel.
        /// </summary>
        [Register("CREATOR")]
        public static IParcelableCreator Creator
        {
            get
            {
                // The field id joins the Java field name and its JNI type signature with a dot; if
                // either differs from the Java class, the lookup fails at run time.
                const string fieldId = "CREATOR.Landroid/os/Parcelable$Creator;";
                var value = _members.StaticFields.GetObjectValue(fieldId);
                // TransferLocalRef hands the local reference from the field read to the returned
                // wrapper, which then owns and releases it; the field is read again on every get.
                return Java.Lang.Object.GetObject<IParcelableCreator>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI class handle for the Java class, taken from the peer table for internal callers
        /// that need it directly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's Java class and managed type to
        /// the Java.Lang.Object base class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, for example when
        /// GetObject returns an Organization; transfer states whether the wrapper takes over the
        /// given reference.
        /// </summary>
        internal Organization(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Rebuilds an Organization from a Parcel by running the matching Java constructor.
        /// </summary>
        [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        public unsafe Organization(Parcel p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/os/Parcel;)V";
            // A non-zero Handle means a Java object is already bound to this wrapper, so the
            // constructor returns instead of creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // One argument slot is allocated on the stack; a null Parcel is passed as IntPtr.Zero,
            // which Java receives as null.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            // StartCreateInstance allocates the Java object for the runtime type from GetType(),
            // SetHandle binds its reference to this wrapper, and only then does
            // FinishCreateInstance run the Java constructor with the same signature and arguments,
            // so these three calls must stay in this order.
            var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            // Keeps p0 reachable until the Java constructor has returned, so the handle copied
            // into args stays valid for the whole call.
            GC.KeepAlive(p0);
        }

        /// <summary>
        /// Builds an Organization from a MeResponse object, following the same
        /// create-bind-construct steps as the Parcel constructor.
        /// </summary>
        [Register(".ctor", "(Lcom/pager/sdk/MeResponse;)V", "")]
        public unsafe Organization(MeResponse p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/pager/sdk/MeResponse;)V";
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            GC.KeepAlive(p0);
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe Organization(string p0, string p1, string p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
            if (Handle != IntPtr.Zero)
                return;

            // Each managed string becomes a new JNI local reference, and the finally block deletes
            // all three whether or not the Java constructor throws, so repeated construction does
            // not pile up local references.
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            IntPtr nativeP1 = JNIEnv.NewString(p1);
            IntPtr nativeP2 = JNIEnv.NewString(p2);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeP0);
                args[1] = new JniArgumentValue(nativeP1);
                args[2] = new JniArgumentValue(nativeP2);
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeP0);
                JNIEnv.DeleteLocalRef(nativeP1);
                JNIEnv.DeleteLocalRef(nativeP2);
            }
        }

        /// <summary>
        /// Returns the Java code() value; the result is looked up and called through the object's
        /// Java class, with no arguments.
        /// </summary>
        [Register("code", "()Ljava/lang/String;", "")]
        public unsafe string Code()
        {
            const string methodId = "code.()Ljava/lang/String;";
            // InvokeAbstractObjectMethod returns a local reference, which GetString copies into a
            // managed string and then releases because of TransferLocalRef.
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Part of the Parcelable contract; the Java int is returned unchanged.
        /// </summary>
        [Register("describeContents", "()I", "")]
        public unsafe int DescribeContents()
        {
            const string methodId = "describeContents.()I";
            return _members.InstanceMethods.InvokeAbstractInt32Method(methodId, this, null);
        }

        [Register("id", "()Ljava/lang/String;", "")]
        public unsafe string Id()
        {
            const string methodId = "id.()Ljava/lang/String;";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("name", "()Ljava/lang/String;", "")]
        public unsafe string Name()
        {
            const string methodId = "name.()Ljava/lang/String;";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public unsafe void WriteToParcel(Parcel p0, [GeneratedEnum] ParcelableWriteFlags p1)
        {
            // The Java signature takes a Parcel and an int, so the flags enum is cast to its int
            // value before being placed in the second slot.
            const string methodId = "writeToParcel.(Landroid/os/Parcel;I)V";
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            args[1] = new JniArgumentValue((int)p1);
            _members.InstanceMethods.InvokeAbstractVoidMethod(methodId, this, args);
            // Keeps the Parcel wrapper alive until the Java write has finished, since only its raw
            // handle was placed in args.
            GC.KeepAlive(p0);
        }
    }

    /// <summary>
    /// Read-only wrapper over a Java response object holding six string values and a
    /// SettingsResponse; unlike Organization it does not implement IParcelable.
    /// </summary>
    [Register("com/pager/sdk/OrganizationResponse", DoNotGenerateAcw = true)]
    public sealed class OrganizationResponse : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/OrganizationResponse", typeof(OrganizationResponse));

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

        internal OrganizationResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/pager/sdk/SettingsResponse;)V", "")]
        public unsafe OrganizationResponse(string p0, string p1, string p2, string p3, string p4, string p5, SettingsResponse p6) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Arguments map by position: p0 to p5 fill the six String slots and p6 fills the
            // SettingsResponse slot, so the parameter order must match this signature exactly.
            const string signature = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/pager/sdk/SettingsResponse;)V";
            if (Handle != IntPtr.Zero)
                return;

            // Six temporary local references are created here, and the finally block deletes each
            // of them.
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            IntPtr nativeP1 = JNIEnv.NewString(p1);
            IntPtr nativeP2 = JNIEnv.NewString(p2);
            IntPtr nativeP3 = JNIEnv.NewString(p3);
            IntPtr nativeP4 = JNIEnv.NewString(p4);
            IntPtr nativeP5 = JNIEnv.NewString(p5);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[7];
                args[0] = new JniArgumentValue(nativeP0);
                args[1] = new JniArgumentValue(nativeP1);
                args[2] = new JniArgumentValue(nativeP2);
                args[3] = new JniArgumentValue(nativeP3);
                args[4] = new JniArgumentValue(nativeP4);
                args[5] = new JniArgumentValue(nativeP5);
                // p6 is passed using its existing handle, not a new local reference, so nothing is
                // deleted for it; it only has to stay alive, which the KeepAlive in finally
                // ensures.
                args[6] = new JniArgumentValue(p6 == null ? IntPtr.Zero : p6.Handle);
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeP0);
                JNIEnv.DeleteLocalRef(nativeP1);
                JNIEnv.DeleteLocalRef(nativeP2);
                JNIEnv.DeleteLocalRef(nativeP3);
                JNIEnv.DeleteLocalRef(nativeP4);
                JNIEnv.DeleteLocalRef(nativeP5);
                // Placed in finally, this KeepAlive is reached even when the Java constructor
                // throws.
                GC.KeepAlive(p6);
            }
        }

        [Register("code", "()Ljava/lang/String;", "")]
        public unsafe string Code()
        {
            const string methodId = "code.()Ljava/lang/String;";
            // Same call-and-convert pattern as Organization.Code, but resolved against the
            // OrganizationResponse Java class through this type's own _members table.
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("id", "()Ljava/lang/String;", "")]
        public unsafe string Id()
        {
            const string methodId = "id.()Ljava/lang/String;";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("name", "()Ljava/lang/String;", "")]
        public unsafe string Name()
        {
            const string methodId = "name.()Ljava/lang/String;";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("privacyURL", "()Ljava/lang/String;", "")]
        public unsafe string PrivacyURL()
        {
            const string methodId = "privacyURL.()Ljava/lang/String;";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("profile", "()Ljava/lang/String;", "")]
        public unsafe string Profile()
        {
            const string methodId = "profile.()Ljava/lang/String;";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Returns the nested settings object from the Java side.
        /// </summary>
        [Register("settings", "()Lcom/pager/sdk/SettingsResponse;", "")]
        public unsafe SettingsResponse Settings()
        {
            const string methodId = "settings.()Lcom/pager/sdk/SettingsResponse;";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            // The Java method returns an object rather than a string, so the local reference is
            // wrapped with GetObject, which takes ownership of it.
            return Java.Lang.Object.GetObject<SettingsResponse>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("tosURL", "()Ljava/lang/String;", "")]
        public unsafe string TosURL()
        {
            const string methodId = "tosURL.()Ljava/lang/String;";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Wrapper over a Java class holding a boxed Long and two strings; its static creator and
    /// isEmpty methods take the same three values as its constructor.
    /// </summary>
    [Register("com/pager/sdk/OwnerBody", DoNotGenerateAcw = true)]
    public sealed class OwnerBody : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/OwnerBody", typeof(OwnerBody));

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

        internal OwnerBody(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe OwnerBody(Java.Lang.Long p0, string p1, string p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The first parameter is a boxed java.lang.Long, a reference type, so a null p0
            // reaches Java as null rather than as zero.
            const string signature = "(Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;)V";
            if (Handle != IntPtr.Zero)
                return;

            // p0 already has its own handle, so only the two strings need temporary local
            // references that are deleted in finally.
            IntPtr nativeP1 = JNIEnv.NewString(p1);
            IntPtr nativeP2 = JNIEnv.NewString(p2);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue(nativeP1);
                args[2] = new JniArgumentValue(nativeP2);
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeP1);
                JNIEnv.DeleteLocalRef(nativeP2);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// A static Java factory method named creator; unlike Organization.Creator it is a method
        /// call, not a read of a Parcelable CREATOR field.
        /// </summary>
        [Register("creator", "(Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/OwnerBody;", "")]
        public static unsafe OwnerBody Creator(Java.Lang.Long p0, string p1, string p2)
        {
            const string methodId = "creator.(Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/OwnerBody;";
            IntPtr nativeP1 = JNIEnv.NewString(p1);
            IntPtr nativeP2 = JNIEnv.NewString(p2);
            OwnerBody body;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue(nativeP1);
                args[2] = new JniArgumentValue(nativeP2);
                // Static methods are resolved against the Java class itself, so no instance is
                // passed.
                var result = _members.StaticMethods.InvokeObjectMethod(methodId, args);
                // The result is wrapped before the finally block runs, so the returned OwnerBody
                // owns the local reference.
                body = Java.Lang.Object.GetObject<OwnerBody>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeP1);
                JNIEnv.DeleteLocalRef(nativeP2);
            }
            // This KeepAlive comes after the finally block, so it is reached only when the Java
            // call returns without throwing.
            GC.KeepAlive(p0);
            return body;
        }

        /// <summary>
        /// Returns the boxed Java Long wrapper rather than a C# long, so a null value from Java is
        /// not turned into a number here.
        /// </summary>
        [Register("dateOfBirth", "()Ljava/lang/Long;", "")]
        public unsafe Java.Lang.Long DateOfBirth()
        {
            const string methodId = "dateOfBirth.()Ljava/lang/Long;";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return Java.Lang.Object.GetObject<Java.Lang.Long>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("firstName", "()Ljava/lang/String;", "")]
        public unsafe string FirstName()
        {
            const string methodId = "firstName.()Ljava/lang/String;";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static Java check over the same three values the constructor takes; the rule for what
        /// counts as empty is in the Java method, and its boolean result is returned unchanged.
        /// </summary>
        [Register("isEmpty", "(Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;)Z", "")]
        public static unsafe bool IsEmpty(Java.Lang.Long p0, string p1, string p2)
        {
            const string methodId = "isEmpty.(Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;)Z";
            IntPtr nativeP1 = JNIEnv.NewString(p1);
            IntPtr nativeP2 = JNIEnv.NewString(p2);
            bool empty;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue(nativeP1);
                args[2] = new JniArgumentValue(nativeP2);
                // The Java method's boolean (Z) result is stored before the finally block frees
                // the string references.
                empty = _members.StaticMethods.InvokeBooleanMethod(methodId, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeP1);
                JNIEnv.DeleteLocalRef(nativeP2);
            }
            GC.KeepAlive(p0);
            return empty;
        }

        [Register("lastName", "()Ljava/lang/String;", "")]
        public unsafe string LastName()
        {
            const string methodId = "lastName.()Ljava/lang/String;";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Wrapper over another Java class with the same constructor shape and accessors as OwnerBody,
    /// but without static methods.
    /// </summary>
    [Register("com/pager/sdk/OwnerResponse", DoNotGenerateAcw = true)]
    public sealed class OwnerResponse : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/OwnerResponse", typeof(OwnerResponse));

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

        internal OwnerResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe OwnerResponse(Java.Lang.Long p0, string p1, string p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The constructor takes the same argument shape as OwnerBody's: one boxed Long handle
            // followed by two strings converted into local references.
            const string signature = "(Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;)V";
            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeP1 = JNIEnv.NewString(p1);
            IntPtr nativeP2 = JNIEnv.NewString(p2);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue(nativeP1);
                args[2] = new JniArgumentValue(nativeP2);
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeP1);
                JNIEnv.DeleteLocalRef(nativeP2);
                // p0 is kept alive in finally, which covers the case where the Java constructor
                // throws.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Returns the Java Long wrapper for the stored value; the Long is a reference, so it may
        /// be null.
        /// </summary>
        [Register("dateOfBirth", "()Ljava/lang/Long;", "")]
        public unsafe Java.Lang.Long DateOfBirth()
        {
            const string methodId = "dateOfBirth.()Ljava/lang/Long;";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return Java.Lang.Object.GetObject<Java.Lang.Long>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("firstName", "()Ljava/lang/String;", "")]
        public unsafe string FirstName()
        {
            const string methodId = "firstName.()Ljava/lang/String;";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            // GetString converts the returned Java string and releases its local reference, so
            // callers do not manage JNI references.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("lastName", "()Ljava/lang/String;", "")]
        public unsafe string LastName()
        {
            const string methodId = "lastName.()Ljava/lang/String;";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
