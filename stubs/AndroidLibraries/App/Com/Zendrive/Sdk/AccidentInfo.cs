// Stand-in for com.zendrive.sdk.AccidentInfo: an accident the SDK detected (handed on in intents).
using Android.OS;
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/AccidentInfo", DoNotGenerateAcw = true)]
    public class AccidentInfo : Java.Lang.Object, IParcelable
    {
        public string AccidentId { get; set; }
        public string DriveId { get; set; }
        public long TimestampMillis { get; set; }

        public int DescribeContents() => 0;

        public void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            dest.WriteString(AccidentId);
            dest.WriteString(DriveId);
            dest.WriteLong(TimestampMillis);
        }
    }
}
