// Stand-in for com.zendrive.sdk.DriveInfo: a drive the SDK recorded (id, times, distance, type, route, events;
// handed on in intents).
using System.Collections;
using Android.OS;
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/DriveInfo", DoNotGenerateAcw = true)]
    public class DriveInfo : Java.Lang.Object, IParcelable
    {
        public string DriveId { get; set; }
        public long StartTimeMillis { get; set; }
        public long EndTimeMillis { get; set; }
        public double DistanceMeters { get; set; }
        public Java.Lang.Object DriveType { get; set; }
        public Java.Lang.Object UserMode { get; set; }
        public IList Waypoints { get; set; } = new ArrayList();
        public IList Events { get; set; } = new ArrayList();

        public int DescribeContents() => 0;

        public void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            dest.WriteString(DriveId);
            dest.WriteLong(StartTimeMillis);
            dest.WriteLong(EndTimeMillis);
            dest.WriteDouble(DistanceMeters);
        }
    }
}
