/*
 * Wraps a Java object of the abstract class com/pager/sdk/ReceivedChatMessage so managed code can
 * call it when no more specific managed type applies. Each override forwards to the Java method of
 * the same signature through JNI, so the Java object's own implementation runs. All instances
 * share the static member table for method lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
    [global::Android.Runtime.Register("com/pager/sdk/ReceivedChatMessage", DoNotGenerateAcw = true)]
    internal class ReceivedChatMessageInvoker : ReceivedChatMessage
    {
        /// <summary>
        /// Caches JNI method lookups for the Java class, shared by every instance and returned by
        /// JniPeerMembers.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers("com/pager/sdk/ReceivedChatMessage", typeof(ReceivedChatMessageInvoker));

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this object takes ownership
        /// of the handle.
        /// </summary>
        public ReceivedChatMessageInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        [Register("modelClass", "()Ljava/lang/Class;", "GetModelClassHandler")]
        public override unsafe Java.Lang.Class ModelClass()
        {
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("modelClass.()Ljava/lang/Class;", this, null);
            // TransferLocalRef hands the returned local reference to the new wrapper, which
            // releases it, so it is not leaked.
            return Java.Lang.Object.GetObject<Java.Lang.Class>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public override unsafe int DescribeContents()
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method("describeContents.()I", this, null);
        }

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public override unsafe void WriteToParcel(Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // A null Parcel is passed to Java as a null reference (IntPtr.Zero).
            args[0] = new JniArgumentValue(dest == null ? IntPtr.Zero : dest.Handle);
            args[1] = new JniArgumentValue((int)flags);
            _members.InstanceMethods.InvokeAbstractVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
            // Keeps dest alive until the JNI call returns, so its handle stays valid during the
            // call.
            GC.KeepAlive(dest);
        }

        [Register("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
        public override unsafe int CompareTo(Java.Lang.Object o)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(o == null ? IntPtr.Zero : o.Handle);
            int result = _members.InstanceMethods.InvokeAbstractInt32Method("compareTo.(Ljava/lang/Object;)I", this, args);
            // Same reason as in WriteToParcel: o must outlive the native call that uses its
            // handle.
            GC.KeepAlive(o);
            return result;
        }
    }
}
