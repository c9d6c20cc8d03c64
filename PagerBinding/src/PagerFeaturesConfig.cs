/*
 * Binds a Java configuration class that is built from one boolean and offers a boolean query and
 * two static factories. Instances come either from the public constructor, which creates the Java
 * object directly, or from Create and CreateDefaultFeaturesConfig, which call Java static methods
 * and wrap the object they return. The nested Companion binds a separate Java class whose instance
 * methods carry the same two factory signatures, so the factories can also be reached through a
 * Companion object. Each call resolves through a static peer-members table keyed by
 * "name.signature" strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
    [Register("com/pager/sdk/PagerFeaturesConfig", DoNotGenerateAcw = true)]
    public sealed class PagerFeaturesConfig : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/PagerFeaturesConfig", typeof(PagerFeaturesConfig));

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

        internal PagerFeaturesConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Z)V", "")]
        public unsafe PagerFeaturesConfig(bool p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Z)V";
            // Skips creation when a Java object is already bound to this peer, as the other
            // binding constructors do.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The bool is marshalled as a Java boolean, matching the Z in the signature. No local
            // reference is created, so unlike the string-taking constructors there is nothing to
            // delete afterwards.
            args[0] = new JniArgumentValue(p0);
            var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        [Register("chatCallButtonEnabled", "()Z", "")]
        public unsafe bool ChatCallButtonEnabled()
        {
            // A non-virtual call straight to the Java class's own implementation. The class is
            // sealed, so no managed override exists to be bypassed.
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("chatCallButtonEnabled.()Z", this, null);
        }

        [Register("create", "(Z)Lcom/pager/sdk/PagerFeaturesConfig;", "")]
        public static unsafe PagerFeaturesConfig Create(bool p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            // A static call on the Java class; GetObject takes the returned local reference and
            // gives back a managed wrapper. For example, Create(true) passes a Java true and
            // returns whatever config object the Java method builds.
            var result = _members.StaticMethods.InvokeObjectMethod("create.(Z)Lcom/pager/sdk/PagerFeaturesConfig;", args);
            return GetObject<PagerFeaturesConfig>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("createDefaultFeaturesConfig", "()Lcom/pager/sdk/PagerFeaturesConfig;", "")]
        public static unsafe PagerFeaturesConfig CreateDefaultFeaturesConfig()
        {
            // The method takes no arguments, so null stands for an empty argument list.
            var result = _members.StaticMethods.InvokeObjectMethod("createDefaultFeaturesConfig.()Lcom/pager/sdk/PagerFeaturesConfig;", null);
            return GetObject<PagerFeaturesConfig>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Binds a nested Java class whose factory methods are instance methods, so a Companion
        /// object is needed before calling them. The public constructor creates a new Java
        /// Companion for that purpose.
        /// </summary>
        [Register("com/pager/sdk/PagerFeaturesConfig$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            /// <summary>
            /// A separate table from the outer class's, because these lookups target the nested
            /// Java class.
            /// </summary>
            internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/PagerFeaturesConfig$Companion", typeof(Companion));

            internal static new IntPtr class_ref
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

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public unsafe Companion() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "()V";
                if (Handle != IntPtr.Zero)
                    return;

                // The constructor takes no parameters, so it passes null for the argument pointer.
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, null);
            }

            [Register("create", "(Z)Lcom/pager/sdk/PagerFeaturesConfig;", "")]
            public unsafe PagerFeaturesConfig Create(bool p0)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0);
                // Called on this Companion instance rather than statically, unlike the outer
                // Create. The returned reference is wrapped as the outer PagerFeaturesConfig type.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("create.(Z)Lcom/pager/sdk/PagerFeaturesConfig;", this, args);
                return GetObject<PagerFeaturesConfig>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("createDefaultFeaturesConfig", "()Lcom/pager/sdk/PagerFeaturesConfig;", "")]
            public unsafe PagerFeaturesConfig CreateDefaultFeaturesConfig()
            {
                // Same instance-call pattern as Create, with no arguments.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("createDefaultFeaturesConfig.()Lcom/pager/sdk/PagerFeaturesConfig;", this, null);
                return GetObject<PagerFeaturesConfig>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
