// Stand-in for android.support.v4.os.ResultReceiver: Send hands a result code and data to OnReceiveResult
// on the given handler's loop (at once without one).
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V4.OS
{
    [Register("android/support/v4/os/ResultReceiver", DoNotGenerateAcw = true)]
    public class ResultReceiver : Java.Lang.Object, IParcelable
    {
        readonly Handler handler;

        public ResultReceiver(Handler handler)
        {
            this.handler = handler;
        }

        protected ResultReceiver(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public void Send(int resultCode, Bundle resultData)
        {
            if (handler != null)
                handler.Post(() => OnReceiveResult(resultCode, resultData));
            else
                OnReceiveResult(resultCode, resultData);
        }

        protected virtual void OnReceiveResult(int resultCode, Bundle resultData)
        {
        }

        public int DescribeContents() => 0;

        public void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags) => dest.WriteValue(this);
    }
}
