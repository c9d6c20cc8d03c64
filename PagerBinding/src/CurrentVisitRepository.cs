/*
 * Binds a Java repository type that exposes no methods or fields, so instances created in Java can
 * only be passed along unchanged by C# code.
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
    [global::Android.Runtime.Register("com/pager/sdk/CurrentVisitRepository", DoNotGenerateAcw = true)]
    public sealed class CurrentVisitRepository : global::Java.Lang.Object
    {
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
        /// Only the runtime constructs wrappers, using the given reference and its ownership flag.
        /// </summary>
        internal CurrentVisitRepository(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The shared table supplies the class reference returned by class_ref and ThresholdClass.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/CurrentVisitRepository", typeof(CurrentVisitRepository));
    }
}
