/*
 * Binds a Java repository type with no callable members: it only provides peer plumbing so C# can
 * hold and pass around instances that Java creates.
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
    [global::Android.Runtime.Register("com/pager/sdk/CurrentAppointmentRepository", DoNotGenerateAcw = true)]
    public sealed class CurrentAppointmentRepository : global::Java.Lang.Object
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
        /// The only constructor is internal and wraps an existing Java reference, so C# code can
        /// never create an instance itself.
        /// </summary>
        internal CurrentAppointmentRepository(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Resolves the Java class once, when the type is first used; the class_ref and Threshold
        /// properties all read from this table.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/CurrentAppointmentRepository", typeof(CurrentAppointmentRepository));
    }
}
