/*
 * Binds a Java response type with no bound members, so its contents stay on the Java side and C#
 * can only hold the reference and pass it on.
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
    [global::Android.Runtime.Register("com/pager/sdk/CurrentVisitResponse", DoNotGenerateAcw = true)]
    public sealed class CurrentVisitResponse : global::Java.Lang.Object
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
        /// Internal wrapping constructor, called by the runtime when a Java reference of this class
        /// enters managed code.
        /// </summary>
        internal CurrentVisitResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Looks up the Java class by its JNI name once per type; the identity properties above
        /// return from this table.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/CurrentVisitResponse", typeof(CurrentVisitResponse));
    }
}
